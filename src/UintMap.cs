/// <summary>
/// Empty public class; it declares no fields, methods or constructors.
/// </summary>
public class UintMap
{
}
