namespace Telviro.Common.Base.Utils
{
	/// <summary>
	/// Konfiguracja XML przekazywana kontrolkom (IConfigurableControl.Configure)
	/// </summary>
	public class CXMLConfigEx
	{
	}
}
