using Telviro.Interfaces.Common.CommonControls.Base;

namespace Telviro.Common.CommonControls.Base
{
	/// <summary>
	/// Interfejs kontrolek, które umożliwiają konfigurację pól layoutu.
	/// </summary>
	public interface IFieldsConfigurableControl
	{
		/// <summary>
		/// Metoda ustawia parametry pól kontrolki. Parametry umieszczone s± w kontenerze.
		/// </summary>
		/// <param name="i_oConfig">Kontener, który zawiera parametry konfiguracyjne pól</param>
		void FieldsConfiguration( IFieldConfigurationContainer i_oConfig, string i_sConfigGroupId );
	}
}
