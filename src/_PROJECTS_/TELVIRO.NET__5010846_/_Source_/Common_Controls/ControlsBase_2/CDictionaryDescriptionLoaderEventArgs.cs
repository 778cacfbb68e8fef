/*
 * Carries a request to find the description of a code in a named dictionary. The raiser builds it
 * with the dictionary id and the code. A handler writes p_sDescription, and the raiser reads it
 * back once the event returns. Only the description can change after construction; if it is still
 * null afterward, no description was set.
 */
using System;

using Telviro.Common.Base.CoreUtils;

namespace Telviro.Common.CommonControls.Base
{

	//*************************************************************************
	//*************************************************************************

	public class CDictionaryDescriptionLoaderEventArgs : EventArgs
	{
		//*************************************************

		#region // private data
		
		private readonly string m_sDictionaryId;
		private readonly object m_oCode		= null;
		
		/// <summary>
		/// This is the result slot that handlers fill in. It starts as null.
		/// </summary>
		private string m_sDescription		= null;
		
		#endregion  
		//*************************************************

		#region // .ctor
		
		public CDictionaryDescriptionLoaderEventArgs( string i_sDictionaryId, object i_oCode )
		{
			// The dictionary id must be non-empty and the code non-null. The code can be any
			// object type.
			CUfxAssert.StringNotEmpty( i_sDictionaryId );
			CUfxAssert.IsNotNull( i_oCode );

			m_sDictionaryId = i_sDictionaryId;
			m_oCode = i_oCode;
		}
		
		#endregion
		//*************************************************
    
		#region // public p_sDictionaryId
		
		/// <summary>
		/// Slownik którego dotyczy zdarzenie
		/// </summary>
		public string p_sDictionaryId
		{
			get
			{
				return m_sDictionaryId;	
			}
		}
		
		#endregion  
		//*************************************************

		#region // public p_oCode
		
		/// <summary>
		/// Kod którego definicje chcemy załadować
		/// </summary>
		public object p_oCode
		{
			get
			{
				return m_oCode;
			}
		}
		
		#endregion  
		//*************************************************

		#region // public p_sDescription
		
		/// <summary>
		/// Definicja odpowiadaj±ca kodowi
		/// </summary>
		public string p_sDescription
		{
			get
			{
				return m_sDescription;
			}
			set
			{
				m_sDescription = value;
			}
		}
		
		#endregion  
		//*************************************************
	}
	
}
