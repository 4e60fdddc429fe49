/*
 * Checks that both status enums default to their success member and that every other LicenseStatus
 * value is a distinct single bit.
 */
using System;
using Xunit;

public class StatusTests
{
	[Fact]
	public void StoredStatusNumbersHold()
	{
		Assert.Equal(ActivationStatus.Ok, default(ActivationStatus));
		Assert.Equal(LicenseStatus.Success, default(LicenseStatus));
		int seen = 0;
		foreach (LicenseStatus status in Enum.GetValues(typeof(LicenseStatus)))
		{
			int bit = (int)status;
			if (status == LicenseStatus.Success)
			{
				continue;
			}
			// bit & (bit - 1) clears the lowest set bit, so it is zero only for powers of two: 4 &
			// 3 = 0, but 6 & 5 = 4.
			Assert.True(bit > 0 && (bit & (bit - 1)) == 0, status + " is not one bit");
			// seen collects the bits already checked, so a repeated bit fails here.
			Assert.True((seen & bit) == 0, status + " shares its bit");
			seen |= bit;
		}
	}
}
