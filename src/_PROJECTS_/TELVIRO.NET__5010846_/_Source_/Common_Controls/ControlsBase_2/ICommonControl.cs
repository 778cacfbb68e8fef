using Telviro.Interfaces.Common.Components.Messages;

namespace Telviro.Common.CommonControls.Base
{
	/// <summary>
	/// ICommonControl jest podstawowym interfejsem wspólnym wszystkich kontrolek z grupy CommonControl. Wszystkie kontrolki s± zbudowane z wykorzystaniem tego interfejsu.
	/// </summary>
	public interface ICommonControl
	{
		/// <summary>
		/// Metoda GetValue zwraca wartoœæ elementu wskazanego po i_sElementId.
		/// </summary>
		object GetValue( string i_sElementId );

		/// <summary>
		/// Nazwa kontrolki, która pozwala nam je wzajemnie odró¿niæ.
		/// </summary>
		string p_sName { get;}

		/// <summary>
		/// Metoda podpina kana³ komunikacyjny do kontrolki. Wiadomoœci z kanalu dociera do kontrolki.
		/// </summary>
		/// <param name="i_oMessageChannel">Kana³ komunikacyjny podpiêty pod kontrolkê</param>
		void RegisterMessgageChannel( IMessageChannel i_oMessageChannel );

		/// <summary>
		/// Przejœcie kontrolki w okreœlony tryb.
		/// </summary>
		/// <param name="i_nModeId">Nowy tryb kontrolki</param>
		void ChangeMode( int i_nModeId );
	}

}
