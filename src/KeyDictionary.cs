/// <summary>
/// Empty public class with no members of its own declared.
/// </summary>
public class KeyDictionary
{
}
