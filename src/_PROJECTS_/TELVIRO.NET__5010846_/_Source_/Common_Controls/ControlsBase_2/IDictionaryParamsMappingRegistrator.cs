namespace Telviro.Common.CommonControls.Base
{
	//*************************************************************************
	//*************************************************************************

	/// <summary>
	/// Control may implement this interface to sepecify its elements that can be treated as dictionary access logic
	/// major controls cooperation
	/// </summary>
	public interface IDictionaryParamsMappingRegistrator
	{
		/// <summary>
		/// Like RegisterDictionaryMapping, but the key is a dictionary parameter id that this
		/// control element supplies.
		/// </summary>
		void RegisterDictionaryParamMapping( string i_sParamId, ICommonControl i_oControl, string i_sElementId ); 
	}
}
