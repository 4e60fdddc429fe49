internal struct ChunkState
{
	private int count;

	private uint value;

	/// <summary>
	/// A copy of this struct shares this array but gets its own count, value and finished.
	/// </summary>
	private uint[] buffer;

	private bool finished;
}
