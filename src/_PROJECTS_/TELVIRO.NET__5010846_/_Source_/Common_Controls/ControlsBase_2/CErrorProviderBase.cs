namespace Telviro.Common.CommonControls.Base
{
	/// <summary>
	/// Klasa bazowa dla wszystkich error providerów
	/// </summary>
	public abstract class CErrorProviderBase
	{
		//*************************************************

		#region // .ctor
		
		protected CErrorProviderBase()
		{
		}

		#endregion
		//*************************************************
	}
}
