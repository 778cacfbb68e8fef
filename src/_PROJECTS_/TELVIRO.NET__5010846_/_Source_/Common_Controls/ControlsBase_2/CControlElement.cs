/*
 * Identifies one element of a control by pairing an ICommonControl with an element id. Its value
 * is read by asking that control for the id. Equality and hashing use the control's p_sName and
 * the element id, not the control reference, so elements of two control instances with the same
 * name and id compare equal. Derived classes may use the protected parameterless constructor and
 * then call Ctor_Init to set the same state.
 */
using Telviro.Common.Base.CoreUtils;

namespace Telviro.Common.CommonControls.Base
{
	//*************************************************************************
	//*************************************************************************

	/// <summary>
	/// Klasa identyfikuje dowolny element dowolnej formatki
	/// </summary>
	public class CControlElement
	{
		//*************************************************

		#region // private data

		private ICommonControl 	m_oControl 		= null;
		/// <summary>
		/// The element id may be null; it is stored as given without any check.
		/// </summary>
		private string 			m_sElementId 	= null;            
            
		#endregion
		//*************************************************
  
		#region // .ctor

		public CControlElement(ICommonControl i_oControl, string i_sElementId)
		{
			// Only the control is required; the element id is not validated.
			CUfxAssert.IsNotNull(i_oControl);
			
			m_oControl = i_oControl;
			m_sElementId = i_sElementId;
		}

		#endregion 
		//*************************************************

		#region // protected .ctor

	protected CControlElement() {}

	/// <summary>
	/// Until this is called after the protected constructor, m_oControl stays null and the value
	/// getter hits the assertion.
	/// </summary>
	protected void Ctor_Init(ICommonControl i_oControl, string i_sElementId)
	{
		CUfxAssert.IsNotNull( i_oControl );
		m_oControl = i_oControl;
		m_sElementId = i_sElementId;
	}

		#endregion
		//*************************************************

		#region // public p_oValue

		public object p_oValue
		{
			get
			{
				// m_oControl is null only when a derived class skipped Ctor_Init; then the getter
				// asserts and, if the assert returns, yields null.
				if ( m_oControl != null )
				{
					return m_oControl.GetValue( m_sElementId );
				}
                else
                {
                    CUfxAssert.Impossible("p_oValue: oControl == null");
                }

				return null;
			}
		}

		#endregion        
		//*************************************************

		#region // public Equals()

		public override bool Equals(object i_oObj)
		{
			if (i_oObj == null)
			{
				return false;
			}
			CControlElement oControlElement = i_oObj as CControlElement;
			if (oControlElement == null)
			{
				return false;
			}

			// Controls are matched by name using string value comparison, so two distinct controls
			// that share a name count as the same.
			if (m_oControl.p_sName != oControlElement.m_oControl.p_sName)
			{
				return false;
			}

			return m_sElementId == oControlElement.m_sElementId;
		}
		
		#endregion
		//*************************************************
		
		#region // public GetHashCode()
		public override int GetHashCode()
		{
			// A null name hashes as an empty string and a null id adds nothing. XOR-ing the two
			// hashes means equal name and id pairs get equal hashes, as Equals requires.
			int nHashCode = (m_oControl.p_sName ?? string.Empty).GetHashCode();
			if (m_sElementId != null)
				nHashCode ^= m_sElementId.GetHashCode();
			return nHashCode;
		}
		#endregion
		//*************************************************

		#region // public p_oControl

		public object p_oControl
		{
			// Returns the same instance as p_oControlInterface, typed as object.
			get
			{
				return m_oControl;
			}
		}

		#endregion    
		//*************************************************

		#region // public p_oControlInterface

		public ICommonControl p_oControlInterface
		{
			get
			{
				return m_oControl;
			}
		}

		#endregion    
		//*************************************************
  
		#region // public p_sElementId
    
		public string p_sElementId
		{
			get
			{
				return m_sElementId;
			}
		}
                
		#endregion
		//*************************************************
	}
}
