/*
 * Stand-in for FairyGUI's GComponent and Controller: a component holds its children in display order
 * (last = on top) and its controllers; ConstructFromXML builds both from the component's package
 * description. A controller is a list of page names with a selected page.
 */
using System;
using System.Collections.Generic;
using FairyGUI.Utils;

namespace FairyGUI
{
	public class GComponent : GObject
	{
		internal readonly List<GObject> children = new List<GObject>();
		internal readonly List<Controller> controllers = new List<Controller>();

		public int numChildren
		{
			get { return children.Count; }
		}

		public GObject AddChild(GObject child)
		{
			return AddChildAt(child, child.parent == this ? children.Count - 1 : children.Count);
		}

		public virtual GObject AddChildAt(GObject child, int index)
		{
			if (child == null)
				throw new ArgumentNullException("child");
			if (child.parent == this)
			{
				SetChildIndex(child, index);
				return child;
			}
			if (index < 0 || index > children.Count)
				throw new ArgumentOutOfRangeException("index");
			child.RemoveFromParent();
			children.Insert(index, child);
			child.parent = this;
			return child;
		}

		public GObject RemoveChild(GObject child)
		{
			int i = children.IndexOf(child);
			if (i >= 0)
				RemoveChildAt(i);
			return child;
		}

		public GObject RemoveChildAt(int index)
		{
			GObject child = children[index];
			children.RemoveAt(index);
			child.parent = null;
			return child;
		}

		public void RemoveChildren()
		{
			for (int i = children.Count - 1; i >= 0; i--)
				RemoveChildAt(i);
		}

		public GObject GetChild(string name)
		{
			foreach (GObject c in children)
				if (c.name == name)
					return c;
			return null;
		}

		public GObject GetChildAt(int index)
		{
			return children[index];
		}

		public void SetChildIndex(GObject child, int index)
		{
			int old = children.IndexOf(child);
			if (old < 0)
				throw new ArgumentException("not a child of this component", "child");
			children.RemoveAt(old);
			if (index < 0)
				index = 0;
			if (index > children.Count)
				index = children.Count;
			children.Insert(index, child);
		}

		public Controller GetController(string name)
		{
			foreach (Controller c in controllers)
				if (c.name == name)
					return c;
			return null;
		}

		// Builds the controllers and children the package describes for this component.
		public virtual void ConstructFromXML(XML xml)
		{
			if (xml != null && xml.element != null)
				UIPackage.Build(this, xml.element);
		}

		// A component shows its text and icon through children named "title" and "icon", when it has them.
		public override string text
		{
			get
			{
				GObject t = GetChild("title");
				return t != null ? t.text : base.text;
			}
			set
			{
				base.text = value;
				GObject t = GetChild("title");
				if (t != null)
					t.text = value;
			}
		}

		public override string icon
		{
			get
			{
				GObject t = GetChild("icon");
				return t != null ? t.icon : base.icon;
			}
			set
			{
				base.icon = value;
				GObject t = GetChild("icon");
				if (t != null)
					t.icon = value;
			}
		}

		public override void Dispose()
		{
			if (disposed)
				return;
			foreach (GObject c in children.ToArray())
				c.Dispose();
			base.Dispose();
		}
	}

	public class Controller : EventDispatcher
	{
		int _selectedIndex = -1;

		internal string name;
		internal GComponent parent;
		internal readonly List<string> pageNames = new List<string>();

		public int selectedIndex
		{
			get { return _selectedIndex; }
			set
			{
				// An index past the last page is logged and ignored here, whereas FairyGUI's
				// Controller throws. A successful change also fires no onChanged event, though
				// FairyGUI's Controller fires one.
				if (value < -1 || value >= pageNames.Count)
				{
					UIPackage.Warn("controller '" + name + "' of '" + (parent != null ? parent.name : "") + "' has no page " + value);
					return;
				}
				_selectedIndex = value;
			}
		}

		public string selectedPage
		{
			get { return _selectedIndex >= 0 && _selectedIndex < pageNames.Count ? pageNames[_selectedIndex] : null; }
			set
			{
				// A page name that is not found is logged and ignored here. FairyGUI's Controller
				// instead falls back to page 0.
				int i = pageNames.IndexOf(value);
				if (i < 0)
				{
					UIPackage.Warn("controller '" + name + "' of '" + (parent != null ? parent.name : "") + "' has no page '" + value + "'");
					return;
				}
				selectedIndex = i;
			}
		}

		internal void Init(int index)
		{
			_selectedIndex = pageNames.Count == 0 ? -1 : Math.Max(0, Math.Min(index, pageNames.Count - 1));
		}
	}
}
