namespace SYVILIA
{
	/// <summary>
	/// Base Form I/F
	/// </summary>
	public interface IFormBase
	{
		/// <summary>
		/// Check Data
		/// </summary>
		/// <param name="errMessage">Error Message</param>
		/// <returns>Process Result</returns>
		bool CheckData(out string errMessage);
		
		/// <summary>
		/// Activate
		/// </summary>
		void ActivateForm();
	};
}
