using System;
using Telviro.Common.Base.CoreUtils;

namespace Telviro.Common.CommonControls.Base
{
	//*************************************************************************
	//*************************************************************************

	/// <summary>
	/// Klasa do przekazywania parametrów informuj±cych o wystêpieniu zdarzenia wywo³ania wyskakuj±cego menu w kolumnie. U¿ytkownik powinien wype³niæ ContextMenu swojej kolumny, a nastêpnie DataGrid wyœwietli je w tym miejscu.
	/// </summary>
	public class CDataGridContextMenuPopupEventArgs : EventArgs
	{
		//*************************************************

		#region // private data

		private readonly string m_sColumn;

		#endregion 
		//*************************************************
    
		#region // .ctor

		public CDataGridContextMenuPopupEventArgs( string i_sColumn )
		{
			// The column name must be non-empty. Handlers use it to fill that column's context
			// menu, and the grid then shows the menu at this place. The name cannot change after
			// construction.
			CUfxAssert.StringNotEmpty( i_sColumn );
			m_sColumn = i_sColumn;
		}
	
		#endregion  
		//*************************************************

		#region // public p_sColumn

		/// <summary>
		/// Kolumna ze ¿ród³a danych, której dotyczy zdarzenie
		/// </summary>
		public string p_sColumn
		{
			get
			{
				return m_sColumn;
			}
		}
	
		#endregion    
		//*************************************************

	}
}
