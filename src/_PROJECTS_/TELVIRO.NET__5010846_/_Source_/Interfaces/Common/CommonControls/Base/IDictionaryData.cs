namespace Telviro.Interfaces.Common.CommonControls.Base
{
	/// <summary>
	/// Dane słownika podstawiane za element kontrolki (IDictionaryControl.SetDictionaryData)
	/// </summary>
	public interface IDictionaryData
	{
	}
}
