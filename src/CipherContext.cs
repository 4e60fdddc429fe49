/// <summary>
/// Empty public class that declares no fields, methods or constructors.
/// </summary>
public class CipherContext
{
}
