/*
 * Stand-in for FairyGUI's UIPanel: a behaviour whose ui is the scene's root component, drawn under
 * GRoot (StageInput.Find and Dump see it).
 */
using System.Collections.Generic;
using UnityEngine;

namespace FairyGUI
{
	public class UIPanel : MonoBehaviour
	{
		internal static readonly List<UIPanel> panels = new List<UIPanel>();

		GComponent _ui;

		public GComponent ui
		{
			get
			{
				if (_ui == null)
				{
					_ui = new GComponent();
					_ui.name = gameObject != null ? gameObject.name : "UIPanel";
					_ui.SetSize(GRoot.inst.width, GRoot.inst.height);
					panels.Add(this);
				}
				return _ui;
			}
		}

		void OnDestroy()
		{
			panels.Remove(this);
		}
	}
}
