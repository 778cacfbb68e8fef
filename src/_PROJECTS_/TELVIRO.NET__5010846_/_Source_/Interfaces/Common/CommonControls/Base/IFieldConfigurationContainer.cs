namespace Telviro.Interfaces.Common.CommonControls.Base
{
	/// <summary>
	/// Kontener parametrów konfiguracyjnych pól (IFieldsConfigurableControl.FieldsConfiguration)
	/// </summary>
	public interface IFieldConfigurationContainer
	{
	}
}
