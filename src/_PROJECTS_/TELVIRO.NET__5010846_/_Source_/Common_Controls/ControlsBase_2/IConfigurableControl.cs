using System.Xml;

using Telviro.Common.Base.Utils;

namespace Telviro.Common.CommonControls.Base
{
	//*************************************************************************
	//*************************************************************************

	/// <summary>
	/// Interface dla kontrolek, które mog± siê konfigurowaæ
	/// </summary>
	public interface IConfigurableControl
	{

		//*************************************************

		#region // Configuration

		/// <summary>
		/// w³asne ustawienia kontrolki (np. portu, komunikatu o b³êdzie itp.)
		/// </summary>
		/// <param name="i_oConfig">konfiguracja, z której kontrolka pobiera swoje parametry</param>
		void Configure( CXMLConfigEx i_oConfig );
		
		/// <summary>
		/// Callers reach this through the interface, so the name must stay exactly as spelled here.
		/// Renaming it means changing every implementing control and caller together. Unlike
		/// PreConfiguration and ResourceConfiguration, no Is...Needed check guards it.
		/// </summary>
		XmlDocument GetConfiguartion();  

		/// <summary>
		/// informuje, czy kontrolka ma wymagania wstêpne przed Configure - wymagania umieszczone s± w obiekcie przekazywanym do PreConfiguration
		/// </summary>
		bool IsPreConfigurationNeeded();

		/// <summary>
		/// kontrolka informowana jest o konieczoœci ustawienia pewnych wartoœci przed Configure
		/// </summary>
		/// <param name="i_oParams">parametry ustawiane przez PreConfiguration</param>
		void PreConfiguration( object i_oParams );

		/// <summary>
		/// informuje, czy kontrolka wymaga konfiguracji za pomoc± zasobów (ResourceConfiguration)
		/// </summary>
		bool IsResourceConfigurationNeeded();

		/// <summary>
		/// jesli IsResourceConfigurationNeeded = true, kontrolka konfiguruje siê za pomoc± zasobów
		/// </summary>
		/// <param name="i_oResourceManager">ResourceManager</param>
		void ResourceConfiguration( CResourceManagerEx i_oResourceManager );
		
		#endregion
		//*************************************************
	}
}
