namespace LanraBex
{
	/// <summary>
	/// Return codes of the drive library calls as the quick-start and download code compares them:
	/// the library returns 1 on success.
	/// </summary>
	internal enum ERROR_TYPE
	{
		NO_ERROR = 1,
		ERROR
	}
}
