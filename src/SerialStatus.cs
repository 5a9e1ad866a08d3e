/*
 * Defines six internal status values, from Processing and Reading to Success, Error, Cancel and
 * Overflow.
 */
namespace SYVILIA
{
	internal enum SerialStatus
	{
		Processing,
		Reading,
		Success,
		Error,
		Cancel,
		Overflow
	}
}
