namespace Telviro.Common.CommonControls.Base
{
	//*************************************************************************
	//*************************************************************************

	/// <summary>
	/// Interface dla kontrolek walidowalnych
	/// </summary>
	public interface IValidableControl
	{
		//*************************************************

		#region // Validation
		
		void SetErrorProvider(CErrorProviderBase i_oErrorProvider);		
		
		/// <summary>
		/// Zwarca wynik validacji
		/// </summary>
		/// <returns>Wynik validacji</returns>
		string Validation();		

		#endregion
		//*************************************************
	}
}
