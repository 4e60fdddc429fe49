public class AppServices
{

	private ValueList values;

	private CipherContext cipher;

	private UintMap map;

	private KeyDictionary keys;

	/// <summary>
	/// Readonly, so it can be assigned only while the type initializes; every caller then shares
	/// this one instance.
	/// </summary>
	public static readonly AppServices Instance = new AppServices();
}
