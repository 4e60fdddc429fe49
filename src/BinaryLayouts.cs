using System.Runtime.InteropServices;

internal static class BinaryLayouts
{
	/// <summary>
	/// Pack = 1 leaves no gaps: 4 bytes of Offset plus the 20-byte SmallHeader make 24.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct RecordHeader
	{
		public uint Offset;

		public SmallHeader Info;
	}

	/// <summary>
	/// 8 bytes; the larger headers end in sixteen of these.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct Extent
	{
		public uint Start;

		public uint End;
	}

	/// <summary>
	/// 240 bytes with no gaps: BaseAddress at offset 24, FirstLink at 72, Slot1 at 112, then
	/// sixteen 8-byte extents.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct LargeHeader
	{
		/// <summary>
		/// Field order fixes the byte offsets; moving or resizing a field shifts every later one.
		/// </summary>
		public ushort Kind;
		public byte MajorVersion;
		public byte MinorVersion;
		public uint Flags;
		public uint TextOffset;
		public uint TextSize;
		public uint DataOffset;
		public uint DataSize;
		public ulong BaseAddress;
		public uint EntryOffset;
		public uint EntrySize;
		public ushort Alignment;
		public ushort SectionCount;
		public ushort Granularity;
		public ushort Padding;
		public ushort ChunkCount;
		public ushort ChunkSize;
		public uint IndexOffset;
		public uint IndexSize;
		public uint TableOffset;
		public uint TableSize;
		public ushort Level;
		public ushort Revision;
		public ulong FirstLink;
		public ulong SecondLink;
		public ulong ThirdLink;
		public ulong FourthLink;
		public uint StartTime;
		public uint EndTime;
		public Extent Slot1;
		public Extent Slot2;
		public Extent Slot3;
		public Extent Slot4;
		public Extent Slot5;
		public Extent Slot6;
		public Extent Slot7;
		public Extent Slot8;
		public Extent Slot9;
		public Extent Slot10;
		public Extent Slot11;
		public Extent Slot12;
		public Extent Slot13;
		public Extent Slot14;
		public Extent Slot15;
		public Extent Slot16;
	}

	/// <summary>
	/// No StructLayout here, so default packing applies. It is 40 bytes with no gaps now, but a new
	/// field could add padding, unlike the Pack = 1 types.
	/// </summary>
	public struct ExtendedHeader
	{
		public long Timestamp;

		public uint Width;

		public uint Height;

		public uint Depth;

		public uint Stride;

		public uint Offset;

		public uint Length;

		public ushort Format;

		public ushort Channels;

		public uint Flags;
	}

	/// <summary>
	/// Thirty 2-byte words fill 60 bytes, so Checksum sits at offset 60 and the block is 64 bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct ShortBlock
	{
		public ushort Word1;

		public ushort Word2;

		public ushort Word3;

		public ushort Word4;

		public ushort Word5;

		public ushort Word6;

		public ushort Word7;

		public ushort Word8;

		public ushort Word9;

		public ushort Word10;

		public ushort Word11;

		public ushort Word12;

		public ushort Word13;

		public ushort Word14;

		public ushort Word15;

		public ushort Word16;

		public ushort Word17;

		public ushort Word18;

		public ushort Word19;

		public ushort Word20;

		public ushort Word21;

		public ushort Word22;

		public ushort Word23;

		public ushort Word24;

		public ushort Word25;

		public ushort Word26;

		public ushort Word27;

		public ushort Word28;

		public ushort Word29;

		public ushort Word30;

		public uint Checksum;
	}

	/// <summary>
	/// 224 bytes with Pack = 1; Seed is at offset 52 and Slot1 at 96.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct LargeBlock
	{
		public ushort Id;

		public byte Class;

		public byte Subclass;

		public uint Offset;

		public uint Size;

		public uint Alignment;

		public uint Count;

		public uint Stride;

		public uint BaseValue;

		public uint Limit;

		public uint FirstValue;

		public uint LastValue;

		public ushort Major;

		public ushort Minor;

		public ushort Patch;

		public ushort Level;

		public ushort Mode;

		public ushort Option;

		public uint Seed;

		public uint Salt;

		public uint Tick;

		public uint Span;

		public ushort Group;

		public ushort Rank;

		public uint Mark;

		public uint Head;

		public uint Tail;

		public uint Cursor;

		public uint Anchor;

		public uint Origin;

		public Extent Slot1;

		public Extent Slot2;

		public Extent Slot3;

		public Extent Slot4;

		public Extent Slot5;

		public Extent Slot6;

		public Extent Slot7;

		public Extent Slot8;

		public Extent Slot9;

		public Extent Slot10;

		public Extent Slot11;

		public Extent Slot12;

		public Extent Slot13;

		public Extent Slot14;

		public Extent Slot15;

		public Extent Slot16;
	}

	/// <summary>
	/// Default packing, like ExtendedHeader: 40 bytes, with Offset at 12.
	/// </summary>
	public struct CompactHeader
	{
		public uint Version;
		public uint Length;
		public ushort Kind;
		public ushort Mode;
		public uint Offset;
		public uint Size;
		public uint BaseValue;
		public uint Limit;
		public uint Count;
		public uint Extra;
		public uint Reserved;
	}

	/// <summary>
	/// 20 bytes: 2 + 2 + 4 + 4 + 4 + 2 + 2.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct SmallHeader
	{
		public ushort Major;

		public ushort Minor;

		public uint Offset;

		public uint Size;

		public uint Flags;

		public ushort Index;

		public ushort Total;
	}
}
