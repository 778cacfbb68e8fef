using System.Resources;

namespace Telviro.Common.Base.Utils
{
	/// <summary>
	/// ResourceManager przekazywany kontrolkom (IConfigurableControl.ResourceConfiguration)
	/// </summary>
	public class CResourceManagerEx : ResourceManager
	{
	}
}
