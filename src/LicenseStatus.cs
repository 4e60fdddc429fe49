using System;

/// <summary>
/// Each failure code is one distinct bit and Success is 0; renumbering changes what stored values
/// mean.
/// </summary>
[Serializable]
public enum LicenseStatus : int
{
	BadHwid = 32,
	Blacklisted = 4,
	DateExpired = 8,
	RunningTimeOver = 16,
	Invalid = 2,
	MaxBuildExpired = 64,
	Corrupted = 1,
	Success = 0
}
