/*
 * Pins the marshaled byte sizes and field offsets of the nested BinaryLayouts structs, so a change
 * to field order, types or packing fails this test.
 */
using System.Runtime.InteropServices;
using Xunit;

public class BinaryLayoutsTests
{
	/// <summary>
	/// Marshal.OffsetOf gives the unmanaged byte offset of the field with that exact declared name;
	/// an unknown name throws ArgumentException instead of returning a value.
	/// </summary>
	private static int Offset<T>(string field)
	{
		return Marshal.OffsetOf(typeof(T), field).ToInt32();
	}

	[Fact]
	public void RecordsMarshalToTheSizesAndOffsetsTheirCommentsState()
	{
		Assert.Equal(8, Marshal.SizeOf(typeof(BinaryLayouts.Extent)));
		Assert.Equal(20, Marshal.SizeOf(typeof(BinaryLayouts.SmallHeader)));
		Assert.Equal(24, Marshal.SizeOf(typeof(BinaryLayouts.RecordHeader)));
		// Offset 4 means exactly four bytes of the 24-byte RecordHeader come before Info.
		Assert.Equal(4, Offset<BinaryLayouts.RecordHeader>("Info"));
		Assert.Equal(240, Marshal.SizeOf(typeof(BinaryLayouts.LargeHeader)));
		Assert.Equal(24, Offset<BinaryLayouts.LargeHeader>("BaseAddress"));
		Assert.Equal(72, Offset<BinaryLayouts.LargeHeader>("FirstLink"));
		Assert.Equal(112, Offset<BinaryLayouts.LargeHeader>("Slot1"));
		Assert.Equal(40, Marshal.SizeOf(typeof(BinaryLayouts.ExtendedHeader)));
		Assert.Equal(64, Marshal.SizeOf(typeof(BinaryLayouts.ShortBlock)));
		Assert.Equal(60, Offset<BinaryLayouts.ShortBlock>("Checksum"));
		Assert.Equal(224, Marshal.SizeOf(typeof(BinaryLayouts.LargeBlock)));
		Assert.Equal(52, Offset<BinaryLayouts.LargeBlock>("Seed"));
		Assert.Equal(96, Offset<BinaryLayouts.LargeBlock>("Slot1"));
		Assert.Equal(40, Marshal.SizeOf(typeof(BinaryLayouts.CompactHeader)));
		Assert.Equal(12, Offset<BinaryLayouts.CompactHeader>("Offset"));
	}
}
