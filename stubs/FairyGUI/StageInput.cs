/*
 * The FairyGUI stand-in's own entry for the host example and the tests (not FairyGUI API): finds
 * objects on the screen by path, delivers input as a touch screen would (the events FairyGUI fires
 * for a tap, a press or a drag; typed text; a chosen controller page), and writes the screen as text.
 * Input on an object that is hidden, untouchable/disabled, off the screen or under a modal window
 * or the modal-wait pane does nothing (a log line says why).
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace FairyGUI
{
	public static class StageInput
	{
		static GObject _pressed;

		// Roots bottom-up: the UIPanels' components, then GRoot.
		static List<GComponent> Roots()
		{
			List<GComponent> roots = new List<GComponent>();
			foreach (UIPanel p in UIPanel.panels)
				roots.Add(p.ui);
			roots.Add(GRoot.inst);
			return roots;
		}

		// '/'-separated names from the roots' children; a segment "#n" is the n-th child (for the
		// first segment: the n-th top-level object, bottom-up). A name not found among the children
		// is looked for deeper. Shown objects are preferred, topmost first.
		public static GObject Find(string path)
		{
			if (string.IsNullOrEmpty(path))
				return null;
			GObject cur = null;
			bool first = true;
			foreach (string seg in path.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
			{
				List<GObject> scope = new List<GObject>();
				if (first)
				{
					foreach (GComponent r in Roots())
						scope.AddRange(r.children);
				}
				else if (cur is GComponent)
					scope.AddRange(((GComponent)cur).children);
				int index;
				if (seg.StartsWith("#") && int.TryParse(seg.Substring(1), out index))
					cur = index >= 0 && index < scope.Count ? scope[index] : null;
				else
				{
					GObject found = Pick(scope, seg);
					if (found == null && first)
						foreach (GComponent r in Roots())
							if (r.name == seg)
								found = r;
					if (found == null)
					{
						List<GObject> deep = new List<GObject>();
						Queue<GObject> queue = new Queue<GObject>(Topmost(scope));
						while (queue.Count > 0)
						{
							GComponent c = queue.Dequeue() as GComponent;
							if (c == null)
								continue;
							foreach (GObject o in Topmost(c.children))
							{
								deep.Add(o);
								queue.Enqueue(o);
							}
						}
						found = Pick(deep, seg);
					}
					cur = found;
				}
				if (cur == null)
					return null;
				first = false;
			}
			return cur;
		}

		static List<GObject> Topmost(List<GObject> list)
		{
			List<GObject> r = new List<GObject>(list);
			r.Reverse();
			return r;
		}

		static GObject Pick(List<GObject> candidates, string name)
		{
			GObject any = null;
			foreach (GObject o in candidates)
			{
				if (o.name != name)
					continue;
				if (Shown(o))
					return o;
				if (any == null)
					any = o;
			}
			return any;
		}

		static bool Shown(GObject obj)
		{
			for (GObject o = obj; o != null; o = o.parent)
				if (!o.internalVisible)
					return false;
			return true;
		}

		// Whether the object is on the screen: under a root, and shown (itself, its group, its display
		// gear and every parent).
		public static bool OnScreen(GObject obj)
		{
			if (obj == null || obj.disposed || !Shown(obj))
				return false;
			GObject root = obj;
			while (root.parent != null)
				root = root.parent;
			return Roots().Contains(root as GComponent);
		}

		public static void Click(GObject obj)
		{
			if (!Touchable(obj, "Click"))
				return;
			TouchBegin(obj);
			TouchEnd(obj);
		}

		public static void TouchBegin(GObject obj)
		{
			if (!Touchable(obj, "TouchBegin"))
				return;
			GRoot.inst.ClosePopupsOutside(obj);
			_pressed = obj;
			Bubble(obj, "onTouchBegin");
		}

		// Releasing the object that was pressed is a tap: onClick follows onTouchEnd.
		public static void TouchEnd(GObject obj)
		{
			bool tap = obj != null && obj == _pressed;
			if (!tap && !Touchable(obj, "TouchEnd"))
				return;
			_pressed = null;
			Bubble(obj, "onTouchEnd");
			string reason;
			if (tap && CanTouch(obj, out reason))
				Tap(obj);
		}

		// Drags obj and drops it with its position (in its parent after onDragStart) at (x, y).
		public static void Drag(GObject obj, float x, float y)
		{
			if (!Touchable(obj, "Drag"))
				return;
			GRoot.inst.ClosePopupsOutside(obj);
			_pressed = null;
			Bubble(obj, "onTouchBegin");
			if (!obj.draggable)
			{
				Debug.Log("StageInput: Drag: '" + obj.name + "' is not draggable");
				Bubble(obj, "onTouchEnd");
				return;
			}
			obj.Dispatch("onDragStart", null);
			obj.SetXY(x, y);
			Bubble(obj, "onTouchEnd");
			obj.Dispatch("onDragEnd", null);
		}

		public static void Type(GObject obj, string text)
		{
			GTextInput input = obj as GTextInput;
			if (input == null)
			{
				Debug.Log("StageInput: Type: '" + (obj != null ? obj.name : "null") + "' is not an input field");
				return;
			}
			if (!Touchable(obj, "Type"))
				return;
			input.text = text;
		}

		public static void SelectPage(GObject owner, string controller, string pageNameOrIndex)
		{
			GComponent com = owner as GComponent;
			Controller c = com != null ? com.GetController(controller) : null;
			if (c == null)
			{
				Debug.Log("StageInput: SelectPage: no controller '" + controller + "' on '" + (owner != null ? owner.name : "null") + "'");
				return;
			}
			int i = c.pageNames.IndexOf(pageNameOrIndex);
			if (i < 0 && !int.TryParse(pageNameOrIndex, out i))
				i = -1;
			if (i < 0 || i >= c.pageNames.Count)
			{
				Debug.Log("StageInput: SelectPage: controller '" + controller + "' has no page '" + pageNameOrIndex + "'");
				return;
			}
			c.selectedIndex = i;
		}

		// The chain from obj up to its root, taken before any handler runs.
		static List<GObject> Chain(GObject obj)
		{
			List<GObject> chain = new List<GObject>();
			for (GObject o = obj; o != null; o = o.parent)
				chain.Add(o);
			return chain;
		}

		static void Bubble(GObject obj, string type)
		{
			foreach (GObject o in Chain(obj))
				o.Dispatch(type, null);
		}

		// onClick bubbles up; a button reacts to it first (sound, check/radio), a list fires onClickItem
		// for its item.
		static void Tap(GObject obj)
		{
			List<GObject> chain = Chain(obj);
			for (int i = 0; i < chain.Count; i++)
			{
				GObject o = chain[i];
				GButton b = o as GButton;
				if (b != null)
					b.OnTap();
				GList list = o as GList;
				if (list != null && i > 0)
					list.OnItemTap(chain[i - 1]);
				o.Dispatch("onClick", null);
			}
		}

		static bool Touchable(GObject obj, string action)
		{
			string reason;
			if (CanTouch(obj, out reason))
				return true;
			Debug.Log("StageInput: " + action + " on '" + (obj != null ? obj.name : "null") + "' does nothing: " + reason);
			return false;
		}

		static bool CanTouch(GObject obj, out string reason)
		{
			reason = null;
			if (obj == null)
				reason = "no object";
			else if (obj.disposed)
				reason = "disposed";
			if (reason != null)
				return false;
			GObject top = null, root = null;
			for (GObject o = obj; o != null; o = o.parent)
			{
				if (!o.internalVisible)
					reason = "'" + o.name + "' is not visible";
				else if (!o.touchable)
					reason = "'" + o.name + "' is not touchable";
				if (reason != null)
					return false;
				top = root;
				root = o;
			}
			if (!Roots().Contains(root as GComponent))
			{
				reason = "not on the screen";
				return false;
			}
			GRoot groot = GRoot.inst;
			for (int i = groot.children.Count - 1; i >= 0; i--)
			{
				GObject c = groot.children[i];
				Window w = c as Window;
				if (c == groot.modalWaitPane || (w != null && w.modal && c.internalVisible))
				{
					if (root != groot || (top != null && groot.children.IndexOf(top) < i))
					{
						reason = "under the modal '" + c.name + "'";
						return false;
					}
					break;
				}
			}
			return true;
		}

		// The screen as text: each shown object on a line, indented under its parent:
		// name [type] "text" icon=... {controller=page} (flags)
		public static string Dump()
		{
			StringBuilder sb = new StringBuilder();
			foreach (UIPanel p in UIPanel.panels)
			{
				sb.Append(p.ui.name).Append(" [UIPanel]\n");
				DumpChildren(sb, p.ui, 1);
			}
			sb.Append("GRoot ").Append(GRoot.inst.width).Append('x').Append(GRoot.inst.height).Append('\n');
			DumpChildren(sb, GRoot.inst, 1);
			return sb.ToString();
		}

		static void DumpChildren(StringBuilder sb, GComponent com, int depth)
		{
			for (int i = 0; i < com.children.Count; i++)
				DumpNode(sb, com.children[i], depth, i);
		}

		static void DumpNode(StringBuilder sb, GObject o, int depth, int index)
		{
			if (!o.internalVisible || o is GGroup)
				return;
			sb.Append(' ', depth * 2);
			sb.Append(o.name.Length > 0 ? o.name : "#" + index);
			sb.Append(" [").Append(TypeName(o)).Append(']');
			GComponent com = o as GComponent;
			string text = com != null && com.GetChild("title") != null ? null : o.text;
			if (!string.IsNullOrEmpty(text))
				sb.Append(" \"").Append(Short(text)).Append('"');
			GLoader loader = o as GLoader;
			GImage image = o as GImage;
			if (loader != null && loader.texture != null || image != null && image.texture != null)
				sb.Append(" texture=").Append(TextureName(loader != null ? loader.texture : image.texture));
			else if (loader != null && !string.IsNullOrEmpty(loader.url))
				sb.Append(" url=").Append(loader.url);
			else if (com == null && o.resourceURL != null)
				sb.Append(" src=").Append(o.resourceURL);
			if (com != null && com.GetChild("icon") == null && !string.IsNullOrEmpty(com.icon))
				sb.Append(" icon=").Append(com.icon);
			if (com != null)
			{
				string sep = " {";
				foreach (Controller c in com.controllers)
				{
					if (c.name == "button" && o is GButton)
						continue;	// the button's own state, shown as (selected)
					sb.Append(sep).Append(c.name).Append('=');
					sb.Append(string.IsNullOrEmpty(c.selectedPage) ? "#" + c.selectedIndex : c.selectedPage);
					sep = ", ";
				}
				if (sep == ", ")
					sb.Append('}');
			}
			GProgressBar pb = o as GProgressBar;
			if (pb != null)
				sb.Append(" value=").Append(pb.value.ToString(System.Globalization.CultureInfo.InvariantCulture));
			GButton b = o as GButton;
			if (b != null && b.mode != ButtonMode.Common)
				sb.Append(b.selected ? " (selected)" : " (unselected)");
			if (o.grayed)
				sb.Append(" (grayed)");
			if (!o.touchable)
				sb.Append(" (untouchable)");
			Window w = o as Window;
			if (w != null && w.modal)
				sb.Append(" (modal)");
			if (o.parent == GRoot.inst && GRoot.inst.IsPopup(o))
				sb.Append(" (popup)");
			sb.Append('\n');
			if (com != null)
				DumpChildren(sb, com, depth + 1);
		}

		static string TypeName(GObject o)
		{
			Type t = o.GetType();
			if (t.Namespace == "FairyGUI")
				return t.Name;
			Type b = t.BaseType;
			while (b != null && b.Namespace != "FairyGUI")
				b = b.BaseType;
			return t.Name + ":" + (b != null ? b.Name : "?");
		}

		static string TextureName(NTexture t)
		{
			return t.nativeTexture != null && !string.IsNullOrEmpty(t.nativeTexture.name) ? t.nativeTexture.name : "(set)";
		}

		static string Short(string s)
		{
			s = s.Replace("\r", "").Replace("\n", "\\n");
			return s.Length > 60 ? s.Substring(0, 57) + "..." : s;
		}

		// Drops the whole UI state (screen, panels, packages, extensions, timers, config) for a clean start.
		public static void Reset()
		{
			GRoot.Reset();
			UIPanel.panels.Clear();
			Timers.inst.Clear();
			Stage.Reset();
			UIPackage.Reset();
			UIObjectFactory.Reset();
			UIConfig.globalModalWaiting = null;
			UIConfig.tooltipsWin = null;
			UIConfig.buttonSound = null;
			_pressed = null;
		}
	}
}
