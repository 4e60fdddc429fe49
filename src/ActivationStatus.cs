using System;

/// <summary>
/// Ok is 0, the default of an unset field; stored values are these numbers, so renumbering changes
/// their meaning.
/// </summary>
[Serializable]
public enum ActivationStatus : int
{
	AlreadyUsed = 6,
	NoConnection = 1,
	Banned = 3,
	Expired = 8,
	Ok = 0,
	NotAvailable = 9,
	SerialUnknown = 7,
	BadCode = 5,
	Corrupted = 4,
	BadReply = 2
}
