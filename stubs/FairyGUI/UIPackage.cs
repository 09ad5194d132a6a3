/*
 * Stand-in for FairyGUI's UIPackage, UIObjectFactory and FairyGUI.Utils.XML. A package is a plain XML
 * file UI/<Pkg>.xml (its format is given in the README): one element per resource; component
 * resources list their controllers and children. Objects are made from it by
 * URL ui://<Pkg>/<Res>; a class registered for a URL with SetPackageItemExtension is used for every
 * object made for that URL, and its ConstructFromXML builds the children.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.Linq;
using FairyGUI.Utils;

namespace FairyGUI.Utils
{
	// The description of one component (the XML element) handed to ConstructFromXML.
	public class XML
	{
		/// <summary>
		/// Only wraps the parsed element for the stub's own builder; FairyGUI's XML class is a
		/// parser of its own that offers public name, text, attribute and child accessors, none of
		/// which this stub has.
		/// </summary>
		internal readonly XElement element;

		internal XML(XElement element)
		{
			this.element = element;
		}
	}
}

namespace FairyGUI
{
	public class UIPackage
	{
		static readonly Dictionary<string, UIPackage> _packages = new Dictionary<string, UIPackage>();

		readonly Dictionary<string, XElement> _items = new Dictionary<string, XElement>();

		UIPackage(string name, XElement root)
		{
			foreach (XElement e in root.Elements())
			{
				string n = (string)e.Attribute("name");
				if (string.IsNullOrEmpty(n))
					Warn("a resource without a name in package " + name);
				else
					_items[n] = e;
			}
		}

		/// <summary>
		/// Looks the file up under the application's base directory, then relative to the current
		/// directory; FairyGUI's AddPackage instead loads a binary package description asset
		/// through Unity's Resources.
		/// </summary>
		public static UIPackage AddPackage(string descFilePath)
		{
			string file = descFilePath.EndsWith(".xml", StringComparison.OrdinalIgnoreCase) ? descFilePath : descFilePath + ".xml";
			string path = Path.Combine(AppContext.BaseDirectory, file);
			if (!File.Exists(path))
				path = Path.GetFullPath(file);
			if (!File.Exists(path))
				throw new FileNotFoundException("FairyGUI: Cannot load ui package in '" + descFilePath + "'", path);
			foreach (UIPackage p in _packages.Values)
				if (p._path == path)
					return p;
			XElement root = XDocument.Load(path).Root;
			string name = (string)root.Attribute("name");
			if (string.IsNullOrEmpty(name))
				name = Path.GetFileNameWithoutExtension(path);
			UIPackage pkg = new UIPackage(name, root);
			pkg._path = path;
			_packages[name] = pkg;
			return pkg;
		}

		string _path;

		public static string GetItemURL(string pkgName, string resName)
		{
			if (Find(pkgName, resName) == null)
				return null;
			// Builds the URL from the package and resource names with a slash between them;
			// FairyGUI's GetItemURL joins the package id and item id, with no slash.
			return "ui://" + pkgName + "/" + resName;
		}

		public static GObject CreateObject(string pkgName, string resName)
		{
			XElement e = Find(pkgName, resName);
			if (e == null)
				return null;
			return Create(e, "ui://" + pkgName + "/" + resName);
		}

		public static GObject CreateObjectFromURL(string url)
		{
			string pkg, res;
			if (!SplitURL(url, out pkg, out res))
				return null;
			return CreateObject(pkg, res);
		}

		internal static bool SplitURL(string url, out string pkg, out string res)
		{
			pkg = res = null;
			if (url == null || !url.StartsWith("ui://") || url.IndexOf('/', 5) < 0)
			{
				Warn("not a resource URL: '" + url + "'");
				return false;
			}
			int slash = url.IndexOf('/', 5);
			pkg = url.Substring(5, slash - 5);
			res = url.Substring(slash + 1);
			return true;
		}

		static XElement Find(string pkgName, string resName)
		{
			UIPackage pkg;
			if (pkgName == null || !_packages.TryGetValue(pkgName, out pkg))
			{
				Warn("package '" + pkgName + "' is not loaded (looking for '" + resName + "')");
				return null;
			}
			XElement e;
			if (resName == null || !pkg._items.TryGetValue(resName, out e))
			{
				Warn("resource '" + resName + "' not found in package '" + pkgName + "'");
				return null;
			}
			return e;
		}

		internal static void Warn(string message)
		{
			UnityEngine.Debug.LogWarning("FairyGUI: " + message);
		}

		internal static void Reset()
		{
			_packages.Clear();
		}

		// An object for a resource element: a component (its registered class or the class of its
		// extention) built from its description, or an image / movie clip.
		static GObject Create(XElement e, string url)
		{
			GObject obj;
			switch (e.Name.LocalName)
			{
				case "component":
					Type ext = UIObjectFactory.GetExtension(url);
					obj = ext != null ? (GObject)Activator.CreateInstance(ext, true) : ForExtention((string)e.Attribute("extention"));
					obj.name = (string)e.Attribute("name");
					obj.resourceURL = url;
					GComponent com = obj as GComponent;
					if (com != null)
						com.ConstructFromXML(new XML(e));
					return obj;
				case "image":
					obj = new GImage();
					break;
				case "movieclip":
					obj = new GMovieClip();
					break;
				default:
					Warn("resource '" + url + "' (" + e.Name.LocalName + ") is not a display object");
					return null;
			}
			obj.name = (string)e.Attribute("name");
			obj.resourceURL = url;
			SetSizeFrom(obj, e);
			return obj;
		}

		static GComponent ForExtention(string extention)
		{
			switch (extention)
			{
				case "Button": return new GButton();
				case "Label": return new GLabel();
				case "ProgressBar": return new GProgressBar();
				default: return new GComponent();
			}
		}

		// Fills a component from its description: controllers first, then the children in order,
		// then the groups the children name.
		internal static void Build(GComponent com, XElement e)
		{
			SetSizeFrom(com, e);
			foreach (XElement c in e.Elements("controller"))
			{
				Controller ctrl = new Controller();
				ctrl.name = (string)c.Attribute("name");
				ctrl.parent = com;
				string pages = (string)c.Attribute("pages");
				if (!string.IsNullOrEmpty(pages))
					foreach (string p in pages.Split(','))
						ctrl.pageNames.Add(p.Trim());
				string sel = (string)c.Attribute("selected");
				ctrl.Init(sel != null && ctrl.pageNames.Contains(sel) ? ctrl.pageNames.IndexOf(sel) : Int(c, "selected", 0));
				com.controllers.Add(ctrl);
			}
			foreach (XElement c in e.Elements())
			{
				if (c.Name.LocalName == "controller")
					continue;
				GObject child = CreateChild(c);
				if (child != null)
					com.AddChild(child);
			}
			foreach (GObject child in com.children)
			{
				if (child.groupName == null)
					continue;
				child.group = com.GetChild(child.groupName) as GGroup;
				if (child.group == null)
					Warn("group '" + child.groupName + "' not found in '" + com.name + "'");
			}
		}

		static GObject CreateChild(XElement e)
		{
			GObject obj;
			switch (e.Name.LocalName)
			{
				case "text": obj = new GTextField(); break;
				case "richtext": obj = new GRichTextField(); break;
				case "input": obj = new GTextInput(); break;
				case "image": obj = new GImage(); break;
				case "loader": obj = new GLoader(); break;
				case "graph": obj = new GGraph(); break;
				case "movieclip": obj = new GMovieClip(); break;
				case "group": obj = new GGroup(); break;
				case "list":
					GList list = new GList();
					list.defaultItem = (string)e.Attribute("defaultItem");
					foreach (XElement i in e.Elements())
					{
						GObject item = i.Name.LocalName == "item"
							? CreateObjectFromURL((string)i.Attribute("src") ?? list.defaultItem)
							: CreateChild(i);
						if (item == null)
							continue;
						if (i.Name.LocalName == "item")
							Setup(item, i);
						list.AddChild(item);
					}
					obj = list;
					break;
				case "component":
					string src = (string)e.Attribute("src");
					if (src != null)
					{
						obj = CreateObjectFromURL(src);
						if (obj == null)
							return null;
					}
					else
					{
						obj = ForExtention((string)e.Attribute("extention"));
						((GComponent)obj).ConstructFromXML(new XML(e));
					}
					break;
				case "button":
				case "label":
				case "progress":
					obj = e.Name.LocalName == "button" ? new GButton()
						: e.Name.LocalName == "label" ? (GComponent)new GLabel() : new GProgressBar();
					((GComponent)obj).ConstructFromXML(new XML(e));
					break;
				default:
					Warn("unknown element <" + e.Name.LocalName + "> ignored");
					return null;
			}
			Setup(obj, e);
			return obj;
		}

		// The attributes an instance sets on its object.
		static void Setup(GObject obj, XElement e)
		{
			string s;
			if ((s = (string)e.Attribute("name")) != null)
				obj.name = s;
			if (e.Attribute("x") != null || e.Attribute("y") != null)
				obj.SetXY(Float(e, "x", obj.x), Float(e, "y", obj.y));
			SetSizeFrom(obj, e);
			if ((s = (string)e.Attribute("src")) != null && !(obj is GComponent))
				obj.resourceURL = s;
			if (e.Attribute("rotation") != null)
				obj.rotation = Float(e, "rotation", 0);
			if ((s = (string)e.Attribute("visible")) != null)
				obj.visible = s != "false";
			if ((s = (string)e.Attribute("touchable")) != null)
				obj.touchable = s != "false";
			if ((s = (string)e.Attribute("grayed")) != null)
				obj.grayed = s == "true";
			if ((s = (string)e.Attribute("enabled")) != null)
				obj.enabled = s != "false";
			if ((s = (string)e.Attribute("draggable")) != null)
				obj.draggable = s == "true";
			if ((s = (string)e.Attribute("group")) != null)
				obj.groupName = s;
			if ((s = (string)e.Attribute("display")) != null)
			{
				int colon = s.IndexOf(':');
				if (colon > 0)
				{
					obj.gearController = s.Substring(0, colon).Trim();
					obj.gearPages = s.Substring(colon + 1).Split(',');
					for (int i = 0; i < obj.gearPages.Length; i++)
						obj.gearPages[i] = obj.gearPages[i].Trim();
				}
				else
					Warn("display=\"" + s + "\" is not controller:page,page...");
			}
			string text = (string)e.Attribute("text") ?? (string)e.Attribute("title");
			if (text == null && (obj is GTextField) && !e.HasElements && e.Value.Length > 0)
				text = e.Value;
			if (text != null)
				obj.text = text;
			if ((s = (string)e.Attribute("icon") ?? (string)e.Attribute("url")) != null)
				obj.icon = s;
			GButton b = obj as GButton;
			if (b != null)
			{
				ReadButtonMode(b, e);
				if ((s = (string)e.Attribute("controller")) != null)
				{
					b.relatedController = s;
					b.relatedPage = (string)e.Attribute("page") ?? "0";
				}
				if ((s = (string)e.Attribute("selected")) != null)
					b.selected = s == "true";
			}
			GProgressBar pb = obj as GProgressBar;
			if (pb != null)
			{
				if (e.Attribute("max") != null)
					pb.max = Float(e, "max", 100);
				if (e.Attribute("value") != null)
					pb.value = Float(e, "value", 0);
			}
		}

		internal static void ReadButtonMode(GButton b, XElement e)
		{
			string s = (string)e.Attribute("mode");
			if (s == null)
				return;
			ButtonMode m;
			if (Enum.TryParse(s, true, out m))
				b.mode = m;
			else
				Warn("button mode '" + s + "' (Common|Check|Radio)");
		}

		static void SetSizeFrom(GObject obj, XElement e)
		{
			if (e.Attribute("width") != null || e.Attribute("height") != null)
				obj.SetSize(Float(e, "width", obj.width), Float(e, "height", obj.height));
		}

		static float Float(XElement e, string attr, float def)
		{
			float v;
			string s = (string)e.Attribute(attr);
			return s != null && float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : def;
		}

		static int Int(XElement e, string attr, int def)
		{
			int v;
			string s = (string)e.Attribute(attr);
			return s != null && int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : def;
		}
	}

	public static class UIObjectFactory
	{
		static readonly Dictionary<string, Type> _extensions = new Dictionary<string, Type>();

		public static void SetPackageItemExtension(string url, Type type)
		{
			// A null URL only logs a warning and returns here; FairyGUI throws an exception for
			// it.
			if (url == null)
			{
				UIPackage.Warn("SetPackageItemExtension: no resource URL for " + type);
				return;
			}
			_extensions[url] = type;
		}

		internal static Type GetExtension(string url)
		{
			Type t;
			return url != null && _extensions.TryGetValue(url, out t) ? t : null;
		}

		public static GObject NewObject(string type)
		{
			switch (type)
			{
				case "component": return new GComponent();
				case "image": return new GImage();
				case "loader": return new GLoader();
				case "text": return new GTextField();
				case "graph": return new GGraph();
				case "button": return new GButton();
				case "list": return new GList();
				default:
					UIPackage.Warn("NewObject: unknown type '" + type + "'");
					return null;
			}
		}

		internal static void Reset()
		{
			_extensions.Clear();
		}
	}
}
