/*
 * Console demo printing whether AppServices.Instance is one shared object, the zero-valued status
 * members, and every LicenseStatus with its number.
 */
using System;

public static class Example
{
	public static void Main()
	{
		AppServices services = AppServices.Instance;
		Console.WriteLine("AppServices.Instance is a shared instance: " + (services != null && ReferenceEquals(services, AppServices.Instance)));
		// default(T) of an enum is the value zero, which prints as the member stored as 0, or as
		// "0" if no member has that value.
		Console.WriteLine("An unset activation status reads: " + default(ActivationStatus));
		Console.WriteLine("An unset license status reads: " + default(LicenseStatus));
		foreach (LicenseStatus status in Enum.GetValues(typeof(LicenseStatus)))
		{
			Console.WriteLine("License status " + status + " is stored as " + (int)status);
		}
	}
}
