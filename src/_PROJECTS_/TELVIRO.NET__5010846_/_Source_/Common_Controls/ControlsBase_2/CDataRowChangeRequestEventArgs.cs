using System;
using System.Data;
using Telviro.Common.Base.CoreUtils;

namespace Telviro.Common.CommonControls.Base
{
	//*************************************************************************
	//*************************************************************************

	/// <summary>
	/// Klasa do przekazywania parametrów informuj±cych o tym, ¿e za chwilê dodany/usuniêty/zmieniony zostanie row w DataTable
	/// </summary>
	public class CDataRowChangeRequestEventArgs : EventArgs
	{
		//*************************************************

		#region // private data

		private readonly DataRow m_drRow;
		/// <summary>
		/// The default Nothing is never seen, because the constructor always overwrites it with the
		/// caller's action.
		/// </summary>
		private readonly DataRowAction m_eAction = DataRowAction.Nothing;
		/// <summary>
		/// Not checked by the constructor. It matters only for DataRowAction.Change and may be null
		/// for other actions.
		/// </summary>
		private readonly string m_sColumn;
		/// <summary>
		/// Starts false, so the request counts as rejected and the row should stay unchanged unless
		/// a handler sets it to true.
		/// </summary>
		private bool m_bResponse;

		#endregion 
		//*************************************************
    
		#region // .ctor

		public CDataRowChangeRequestEventArgs(DataRow i_drRow, DataRowAction i_eAction, string i_sColumn)
		{
			// Only the row is required; the action and column are taken as given.
			CUfxAssert.IsNotNull(i_drRow);
			m_drRow = i_drRow;
			m_eAction = i_eAction;
			m_sColumn = i_sColumn;
		}
		
		#endregion  
		//*************************************************

		#region // public p_drRow

		/// <summary>
		/// wiersz ze ród³a danych
		/// </summary>
		public DataRow p_drRow
		{
			get
			{
				return m_drRow;
			}
		}
		
		#endregion    
		//*************************************************

		#region // public p_eAction

		/// <summary>
		/// Akcja, która ma zostaæ wykonana na wierszu
		/// </summary>
		public DataRowAction p_eAction
		{
			get
			{
				return m_eAction;
			}
		}
		
		#endregion    
		//*************************************************

		#region // public p_sColumn

		/// <summary>
		/// Kolumna w wierszu, która chcê zmieniæ
		/// w przypadku DataRowAction.Change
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

		#region // public p_bResponse

		/// <summary>
		/// Wartoœæ zwracana na wniosek
		/// TRUE  - wniosek przyjêty, mo¿na zmieniaæ wiersz
		/// FALSE - wniosek odrzucony, nie zmieniaj wiersza
		/// </summary>
		public bool p_bResponse
		{
			get
			{
				return m_bResponse;
			}
			set
			{
				m_bResponse = value;
			}
		}
		
		#endregion    
		//*************************************************

	}
}
