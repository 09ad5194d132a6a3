/*
 * The order in which children are drawn, values 0 to 2.
 */
using UnityEngine;

namespace FairyGUI
{
	public enum ChildrenRenderOrder
	{
		Ascent  = 0,
		Descent = 1,
		Arch    = 2,
	}
}
