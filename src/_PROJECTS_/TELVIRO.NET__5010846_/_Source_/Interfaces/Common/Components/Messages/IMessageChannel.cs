namespace Telviro.Interfaces.Common.Components.Messages
{
	/// <summary>
	/// Kanał komunikacyjny podpinany pod kontrolkę (ICommonControl.RegisterMessgageChannel)
	/// </summary>
	public interface IMessageChannel
	{
	}
}
