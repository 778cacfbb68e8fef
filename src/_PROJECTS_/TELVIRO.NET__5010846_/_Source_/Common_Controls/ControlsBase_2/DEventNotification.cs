using System;

namespace Telviro.Common.CommonControls.Base
{
	/// <summary>
	/// The event notification class delegate.
	/// </summary>
	/// <param name="i_oSender">The object that caused the event.</param>
	/// <param name="i_sElementId">A specific element that has had an event. Not always supplied.</param>
	/// <param name="i_oEventArgs">The event data.</param>
	public delegate void DEventNotification( object i_oSender, string i_sElementId, EventArgs i_oEventArgs );
}
