/*
 * A sample control holds fixed element values by id, and Main walks through the base-library types
 * built on it. CControlElement objects read those values and serve as dictionary keys. Three
 * DEventNotification handlers are called directly, each with its own event-args type. A handler
 * fills in a description or an accept/refuse answer on the args object, and the caller reads it
 * back after the call returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Telviro.Common.CommonControls.Base;
using Telviro.Interfaces.Common.Components.Messages;

namespace ControlsBase.Example
{
	//*************************************************************************
	//*************************************************************************

	/// <summary>
	/// Kontrolka przykładowa: trzyma wartości swoich elementów po id
	/// </summary>
	class CPersonControl : ICommonControl
	{
		/// <summary>
		/// Only "name" and "country" exist here. GetValue uses the dictionary indexer, so any other
		/// id throws KeyNotFoundException.
		/// </summary>
		private readonly Dictionary<string, object> m_oValues = new Dictionary<string, object> { { "name", "Jan Kowalski" }, { "country", "PL" } };

		public object GetValue( string i_sElementId ) { return m_oValues[i_sElementId]; }
		public string p_sName { get { return "PersonControl"; } }
		/// <summary>
		/// These members are empty because the sample only needs its values read.
		/// </summary>
		public void RegisterMessgageChannel( IMessageChannel i_oMessageChannel ) {}
		public void ChangeMode( int i_nModeId ) {}
	}

	//*************************************************************************
	//*************************************************************************

	static class Program
	{
		static void Main()
		{
			CPersonControl oControl = new CPersonControl();

			// elementy kontrolki i ich wartości
			foreach ( CControlElement oElement in new[] { new CControlElement( oControl, "name" ), new CControlElement( oControl, "country" ) } )
			{
				// Prints one line per element: "name: …" and then "country: PL".
				Console.WriteLine( "{0}: {1}", oElement.p_sElementId, oElement.p_oValue );
			}

			// dwa obiekty tego samego elementu są jednym kluczem
			Dictionary<CControlElement, string> oNotes = new Dictionary<CControlElement, string>();
			oNotes[new CControlElement( oControl, "name" )] = "first";
			// The second assignment overwrites the first because the two elements compare as equal
			// keys, as the tests also expect. So Count prints 1 and the note is "second".
			oNotes[new CControlElement( oControl, "name" )] = "second";
			Console.WriteLine( "keys for 'name': {0}, note: {1}", oNotes.Count, oNotes[new CControlElement( oControl, "name" )] );

			// ładowanie opisu słownika z tabeli kodów
			Dictionary<object, string> oCountries = new Dictionary<object, string> { { "PL", "Polska" }, { "DE", "Niemcy" } };
			DEventNotification dDescriptionLoader = ( i_oSender, i_sElementId, i_oEventArgs ) =>
			{
				// The cast assumes this handler is only given description-loader args; any other
				// args type throws InvalidCastException.
				CDictionaryDescriptionLoaderEventArgs oArgs = ( CDictionaryDescriptionLoaderEventArgs ) i_oEventArgs;
				// A code missing from the table throws KeyNotFoundException rather than leaving
				// the description empty.
				oArgs.p_sDescription = oCountries[oArgs.p_oCode];
			};
			// The code passed in is the control's current "country" value, "PL", so the lookup
			// yields the entry for PL.
			CDictionaryDescriptionLoaderEventArgs oDescription = new CDictionaryDescriptionLoaderEventArgs( "COUNTRY", oControl.GetValue( "country" ) );
			// The call is synchronous. p_sDescription is already set when the next line reads it.
			dDescriptionLoader( oControl, "country", oDescription );
			Console.WriteLine( "{0} {1}: {2}", oDescription.p_sDictionaryId, oDescription.p_oCode, oDescription.p_sDescription );

			// wniosek o zmianę wiersza: kolumna "id" nie może być zmieniana
			DataTable oTable = new DataTable();
			oTable.Columns.Add( "id", typeof( int ) );
			oTable.Columns.Add( "name", typeof( string ) );
			DataRow drRow = oTable.Rows.Add( 1, "Jan Kowalski" );
			DEventNotification dRowChange = ( i_oSender, i_sElementId, i_oEventArgs ) =>
			{
				CDataRowChangeRequestEventArgs oArgs = ( CDataRowChangeRequestEventArgs ) i_oEventArgs;
				// Every column except "id" is accepted.
				oArgs.p_bResponse = oArgs.p_sColumn != "id";
			};
			// The loop prints "refused" for "id" and "accepted" for "name".
			foreach ( string sColumn in new[] { "id", "name" } )
			{
				CDataRowChangeRequestEventArgs oRequest = new CDataRowChangeRequestEventArgs( drRow, DataRowAction.Change, sColumn );
				dRowChange( oControl, "grid", oRequest );
				Console.WriteLine( "change of row {0}, column {1}: {2}", oRequest.p_drRow["id"], oRequest.p_sColumn, oRequest.p_bResponse ? "accepted" : "refused" );
			}

			// menu kontekstowe kolumny
			DEventNotification dPopup = ( i_oSender, i_sElementId, i_oEventArgs ) =>
			{
				Console.WriteLine( "context menu for column {0} of {1}", ( ( CDataGridContextMenuPopupEventArgs ) i_oEventArgs ).p_sColumn, i_sElementId );
			};
			dPopup( oControl, "grid", new CDataGridContextMenuPopupEventArgs( "name" ) );
		}
	}
}
