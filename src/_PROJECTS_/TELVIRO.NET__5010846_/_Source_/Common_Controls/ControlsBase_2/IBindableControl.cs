/*
 * Lets a control attach to a data source with Bind and detach with Unbind.
 */
namespace Telviro.Common.CommonControls.Base
{
	#region // public interface IBindableControl

	public interface IBindableControl
	{
		void Bind( IControlDataSource i_oDataSource ); 
		void Unbind();
	}
	
	#endregion
}
