using Telviro.Interfaces.Common.CommonControls.Base;

namespace Telviro.Common.CommonControls.Base
{
	//*************************************************************************
	//*************************************************************************

	/// <summary>
	/// Każda kontrolka pracujaca do słownikiem musi na nim pracować poprzez ten interfejs.
	/// Kontrolka powinna:
	/// - informować czyByłaZmiana,
	/// - informować dlaElementu
	/// - informować jakaWartość
	/// s³owniki
	/// </summary>
	public interface IDictionaryControl : IDependencyCleanableControl, ICommonControl
	{

		/// <summary>
		/// Slownik informuje po każdej swojej zmianie
		/// Każda kontrolka używająca danego słownika powinna go zarejestrować
		/// </summary>
		void AddDictionaryReloadNotification( DEventNotification i_oEventNotification );
		
		/// <summary>
		/// Kolejka słownikowa dowiaduje się o tym kiedy ma załadować definicję
		/// </summary>
		void AddDictionaryDescriptionLoader( DEventNotification i_oDictionaryDescriptionLoader );

		/// <summary>
		/// Formatka powinna zainicjować pobranie z kodu słownika dostępnego elementu aby zaktualizować kontrolki
		/// </summary>
		void RefreshDictionaryDescription();

		/// <summary>
		/// Zarejestruj mapowanie dostarczone przez formatkę
		/// </summary>
		/// <param name="io_oDictionaryMapping"></param>
        void RegisterDictionaryMapping(IDictionaryMappingRegistrator io_oDictionaryMapping);

		/// <summary>
		/// Zarejestruj mapowanie definiujące zasilniania dla parametrów słownika
		/// </summary>
        void RegisterDictionaryParamsMapping(IDictionaryParamsMappingRegistrator io_oDictionaryParamsMapping);
		
		/// <summary>
		/// Dzięki temu możemy podstawić daną za dany element w kontrolkach.
		/// </summary>
		void SetDictionaryData( string i_sElementId, IDictionaryData i_oDictionary );
		
		/// <summary>
		/// Każda kontrolka dostaje z formatki informację o tym, czy powinien zostać przypisany default code
		/// Do informowania kontrolki służy właśnie ta funkcja.
		/// </summary>
		bool p_bLoadDefaultDictionaryValue{ get; set; }

		/// <summary>
		/// Ustawienie kompletu dancyh dla danego elementu w kontrolce powoduje uruchomienie mechanizmu ponownego
		/// załadowania kompletu danych dla celów ponownego ustawienia wartości domyślnej.
		/// </summary>
		void AddDictionaryLoadDefaultNotification( DEventNotification i_oEventNotification );

		/// <summary>
		/// Powoduje załadowanie wartości domyślnych dla danych udostępnionych przez daną kontrolkę.
		/// </summary>
		void LoadDefaultDictionaryValue();

	}
}
