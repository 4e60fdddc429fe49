public static class Crc32Tables
{
	/// <summary>
	/// Static, so every checksum computed in the process reads this same array.
	/// </summary>
	private static uint[] table;
}
