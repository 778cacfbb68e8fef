/*
 * Guard helpers that throw when a condition fails, so callers need no if/throw blocks of their
 * own. Each method returns normally only when its check passes. Impossible has no check and always
 * throws.
 */
using System;

namespace Telviro.Common.Base.CoreUtils
{
	//*************************************************************************
	//*************************************************************************

	/// <summary>
	/// Asercje: niespełniona przerywa wywołującego wyjątkiem
	/// </summary>
	public static class CUfxAssert
	{
		//*************************************************

		#region // public IsNotNull()

		public static void IsNotNull( object i_oObject )
		{
			if ( i_oObject == null )
			{
				// nameof gives the helper's own parameter name, "i_oObject", not the caller's
				// argument name.
				throw new ArgumentNullException( nameof( i_oObject ) );
			}
		}

		#endregion
		//*************************************************

		#region // public StringNotEmpty()

		public static void StringNotEmpty( string i_sString )
		{
			// Null and "" both fail, but a whitespace-only string such as " " passes.
			if ( string.IsNullOrEmpty( i_sString ) )
			{
				throw new ArgumentException( "String is null or empty", nameof( i_sString ) );
			}
		}

		#endregion
		//*************************************************

		#region // public Impossible()

		public static void Impossible( string i_sMessage )
		{
			// Throws unconditionally, so a call marks a branch the caller treats as unreachable.
			throw new InvalidOperationException( i_sMessage );
		}

		#endregion
		//*************************************************
	}
}
