/*
 * xUnit tests for control elements and the event-args types. A test control holds values by id
 * that tests set directly. A derived element shows both the derived-construction path and the
 * uninitialised case. Each event-args test runs a DEventNotification lambda synchronously, then
 * checks what the handler wrote back into the args.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Telviro.Common.CommonControls.Base;
using Telviro.Interfaces.Common.Components.Messages;
using Xunit;

namespace Telviro.Common.CommonControls.Base.Tests
{
	//*************************************************************************
	//*************************************************************************

	/// <summary>
	/// Kontrolka testowa: część wywołującego, trzyma wartości elementów po id
	/// </summary>
	internal class CTestControl : ICommonControl
	{
		private readonly string m_sName;
		/// <summary>
		/// The field is public so tests can fill in element values before reading them through an
		/// element.
		/// </summary>
		public readonly Dictionary<string, object> m_oValues = new Dictionary<string, object>();

		public CTestControl( string i_sName ) { m_sName = i_sName; }

		/// <summary>
		/// A missing id throws KeyNotFoundException from the dictionary indexer.
		/// </summary>
		public object GetValue( string i_sElementId ) { return m_oValues[i_sElementId]; }
		public string p_sName { get { return m_sName; } }
		public void RegisterMessgageChannel( IMessageChannel i_oMessageChannel ) {}
		public void ChangeMode( int i_nModeId ) {}
	}

	//*************************************************************************

	internal class CDerivedElement : CControlElement
	{
		public CDerivedElement() {}
		public CDerivedElement( ICommonControl i_oControl, string i_sElementId ) { Ctor_Init( i_oControl, i_sElementId ); }
	}

	//*************************************************************************
	//*************************************************************************

	public class CControlsBaseTests
	{
		//*************************************************

		[Fact]
		public void ElementReadsItsControlsValue()
		{
			CTestControl oControl = new CTestControl( "form" );
			oControl.m_oValues["name"] = "Jan";
			oControl.m_oValues["age"] = 42;

			Assert.Equal( "Jan", new CControlElement( oControl, "name" ).p_oValue );
			// Checks that a derived element reads the value just as a base one does, including a
			// non-string value such as the int 42.
			Assert.Equal( 42, new CDerivedElement( oControl, "age" ).p_oValue );

			// p_oValue on an element built without a control must throw InvalidOperationException,
			// and the message must name the missing control.
			InvalidOperationException oEx = Assert.Throws<InvalidOperationException>( () => new CDerivedElement().p_oValue );
			Assert.Contains( "oControl == null", oEx.Message );
			Assert.Throws<ArgumentNullException>( () => new CControlElement( null, "name" ) );
			Assert.Throws<ArgumentNullException>( () => new CDerivedElement( null, "name" ) );
		}

		//*************************************************

		[Fact]
		public void ElementsOfSameControlNameAndIdAreOneKey()
		{
			CControlElement oElement = new CControlElement( new CTestControl( "form" ), "name" );
			// A second control instance with the same name "form". Equality is expected to follow
			// the control name and element id, not the control instance.
			CControlElement oSame = new CControlElement( new CTestControl( "form" ), "name" );
			CTestControl oControl = new CTestControl( "form" );

			Assert.Equal( oElement, oSame );
			Dictionary<CControlElement, int> oKeys = new Dictionary<CControlElement, int>();
			oKeys[oElement] = 1;
			// The second assignment replaces the first value instead of adding a key, so only one
			// entry remains.
			oKeys[oSame] = 2;
			Assert.Single( oKeys );

			// Two null ids on the same control still compare equal.
			Assert.True( new CControlElement( oControl, null ).Equals( new CControlElement( oControl, null ) ) );
			Assert.False( oElement.Equals( new CControlElement( oControl, "age" ) ) );
			Assert.False( oElement.Equals( new CControlElement( oControl, null ) ) );
			// The same id under a control named "other" is a different element.
			Assert.False( oElement.Equals( new CControlElement( new CTestControl( "other" ), "name" ) ) );
			// Comparing with a non-element, even a string equal to the id, returns false.
			Assert.False( oElement.Equals( "name" ) );
		}

		//*************************************************

		[Fact]
		public void ContextMenuPopupCarriesItsColumn()
		{
			Assert.Equal( "price", new CDataGridContextMenuPopupEventArgs( "price" ).p_sColumn );
			// An empty column name is rejected at construction.
			Assert.Throws<ArgumentException>( () => new CDataGridContextMenuPopupEventArgs( "" ) );
		}

		//*************************************************

		[Fact]
		public void RowChangeRequestReturnsHandlersAnswer()
		{
			DataTable oTable = new DataTable();
			oTable.Columns.Add( "id", typeof( int ) );
			oTable.Columns.Add( "name", typeof( string ) );
			DataRow drRow = oTable.Rows.Add( 1, "Jan" );

			DEventNotification dHandler = ( i_oSender, i_sElementId, i_oEventArgs ) =>
			{
				CDataRowChangeRequestEventArgs oArgs = ( CDataRowChangeRequestEventArgs ) i_oEventArgs;
				oArgs.p_bResponse = oArgs.p_sColumn != "id";
			};

			CDataRowChangeRequestEventArgs oRefused = new CDataRowChangeRequestEventArgs( drRow, DataRowAction.Change, "id" );
			CDataRowChangeRequestEventArgs oAccepted = new CDataRowChangeRequestEventArgs( drRow, DataRowAction.Change, "name" );
			// The answer starts as false before any handler runs, so a request nobody answers
			// counts as refused.
			Assert.False( oAccepted.p_bResponse );
			dHandler( this, "grid", oRefused );
			dHandler( this, "grid", oAccepted );

			Assert.False( oRefused.p_bResponse );
			Assert.True( oAccepted.p_bResponse );
			// A null row is rejected with ArgumentNullException even when the column is also null.
			Assert.Throws<ArgumentNullException>( () => new CDataRowChangeRequestEventArgs( null, DataRowAction.Add, null ) );
		}

		//*************************************************

		[Fact]
		public void DictionaryDescriptionRequestReturnsHandlersDescription()
		{
			Dictionary<object, string> oCountries = new Dictionary<object, string> { { "PL", "Polska" } };
			DEventNotification dLoader = ( i_oSender, i_sElementId, i_oEventArgs ) =>
			{
				CDictionaryDescriptionLoaderEventArgs oArgs = ( CDictionaryDescriptionLoaderEventArgs ) i_oEventArgs;
				// The test passes only if the handler's assignment stays on the same args object
				// the caller holds.
				oArgs.p_sDescription = oCountries[oArgs.p_oCode];
			};

			CDictionaryDescriptionLoaderEventArgs oArgs = new CDictionaryDescriptionLoaderEventArgs( "COUNTRY", "PL" );
			dLoader( this, "country", oArgs );

			Assert.Equal( "Polska", oArgs.p_sDescription );
			// An empty dictionary id throws ArgumentException, while a null code throws
			// ArgumentNullException.
			Assert.Throws<ArgumentException>( () => new CDictionaryDescriptionLoaderEventArgs( "", "PL" ) );
			Assert.Throws<ArgumentNullException>( () => new CDictionaryDescriptionLoaderEventArgs( "COUNTRY", null ) );
		}

		//*************************************************
	}
}
