/*
 * Holds the state for an address book demo screen: contacts, their pictures, a scroll view and row
 * and column sizing.
 */
using UnityEngine;
using VoxelBusters.Utility;
using VoxelBusters.NativePlugins;
using VoxelBusters.NativePlugins.Internal;

namespace VoxelBusters.NativePlugins.Demo
{
	public class AddressBookDemo : NPDisabledFeatureDemo 
	{
		#region Properties
		
		private float		m_eachColumnWidth;
		
		private AddressBookContact[] 	m_contactsInfo;
		private Texture[] 				m_contactPictures;
		
		private GUIScrollView	m_contactsScrollView;
		/// <summary>
		/// Row height starts at 150; column width has no initializer, so it starts at 0.
		/// </summary>
		private float m_eachRowHeight 		= 150f;
		private int m_maxContactsToRender 	= 50;
		
		#endregion
	}
}
