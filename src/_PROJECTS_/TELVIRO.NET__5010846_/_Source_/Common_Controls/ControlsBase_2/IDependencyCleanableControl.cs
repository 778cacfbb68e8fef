namespace Telviro.Common.CommonControls.Base
{
	/// <summary>
	/// Ka¿da kontrolka, której logika zale¿y od wartoœci innej kontrolki, musi siê do niej podpi±æ, jeœli zaistnia³a zmiana, aby posprz±taæ po sobie. Element, w którym nast±pi³a zmiana to i_sElementId. Kontrolka czyszcz±ca wycofuje sie z tego, czym by³a ograniczona.
	/// </summary>
	public interface IDependencyCleanableControl : ICommonControl
	{
		/// <summary>
		/// Dodaje bie¿±c± kontrolkê do listy notyfikacji, które bêd± wywo³ane w wyniku modyfikacji zasileniaj±cej.
		/// </summary>
		/// <param name="i_oEventNotification">Bie¿±ca kontrolka</param>
		void AddChangeNotification( DEventNotification i_oEventNotification );

		/// <summary>
		/// Funkcja s³u¿y do wywo³ania opró¿nienia kontrolki. W wyniku zmiany innej kontrolki czyœci siê to, co zale¿y od jej wartoœci.
		/// </summary>
		void DependencyCleanup( string i_sElementId );

		/// <summary>
		/// Nazwa kontrolki.
		/// </summary>
		string p_sControlName { get; }
	}


}
