/*
 * Stand-in for FairyGUI's GObject: the base of every node of the UI tree (name, position, size,
 * scale, pivot, rotation, visibility, touchability, text/icon, events, as-casts, tweens run on the
 * DOTween stand-in's clock). Visibility as seen on screen also follows the object's group and a
 * display gear (a controller whose pages show it) read from the package description.
 */
using System;
using DG.Tweening;
using UnityEngine;

namespace FairyGUI
{
	public class GObject : EventDispatcher
	{
		string _name = string.Empty;
		float _x, _y, _width, _height, _rotation;
		float _scaleX = 1, _scaleY = 1;
		float _pivotX, _pivotY;
		bool _pivotAsAnchor;
		bool _visible = true;
		bool _touchable = true;
		bool _grayed;
		string _text;
		string _icon;
		DisplayObject _displayObject;
		EventListener _onClick, _onTouchBegin, _onTouchEnd, _onDragStart, _onDragEnd;

		internal bool disposed;
		internal string resourceURL;		// the package resource the object was made from
		internal string groupName;			// resolved into group once all siblings exist
		internal string gearController;		// display gear: shown only on these pages of the parent's controller
		internal string[] gearPages;

		public string name
		{
			get { return _name; }
			set { _name = value ?? string.Empty; }
		}

		public object data { get; set; }

		public GComponent parent { get; internal set; }

		public GGroup group { get; internal set; }

		public float x
		{
			get { return _x; }
			set { SetXY(value, _y); }
		}

		public float y
		{
			get { return _y; }
			set { SetXY(_x, value); }
		}

		public Vector2 xy
		{
			get { return new Vector2(_x, _y); }
			set { SetXY(value.x, value.y); }
		}

		public void SetXY(float xv, float yv)
		{
			_x = xv;
			_y = yv;
		}

		public float width
		{
			get { return _width; }
			set { SetSize(value, _height); }
		}

		public float height
		{
			get { return _height; }
			set { SetSize(_width, value); }
		}

		public virtual void SetSize(float wv, float hv)
		{
			_width = wv < 0 ? 0 : wv;
			_height = hv < 0 ? 0 : hv;
		}

		public Vector2 scale
		{
			get { return new Vector2(_scaleX, _scaleY); }
			set { SetScale(value.x, value.y); }
		}

		public void SetScale(float wv, float hv)
		{
			_scaleX = wv;
			_scaleY = hv;
		}

		public float rotation
		{
			get { return _rotation; }
			set { _rotation = value; }
		}

		public void SetPivot(float xv, float yv, bool asAnchor = false)
		{
			_pivotX = xv;
			_pivotY = yv;
			_pivotAsAnchor = asAnchor;
		}

		public bool visible
		{
			get { return _visible; }
			set { _visible = value; }
		}

		public bool touchable
		{
			get { return _touchable; }
			set { _touchable = value; }
		}

		public bool grayed
		{
			get { return _grayed; }
			set { _grayed = value; }
		}

		public bool enabled
		{
			get { return !_grayed && _touchable; }
			set
			{
				grayed = !value;
				touchable = value;
			}
		}

		public bool draggable { get; set; }

		public virtual string text
		{
			get { return _text; }
			set { _text = value; }
		}

		public virtual string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}

		public DisplayObject displayObject
		{
			get
			{
				if (_displayObject == null)
					_displayObject = this is GComponent ? new Container(this) : new DisplayObject(this);
				return _displayObject;
			}
		}

		public EventListener onClick { get { return _onClick ?? (_onClick = new EventListener(this, "onClick")); } }
		public EventListener onTouchBegin { get { return _onTouchBegin ?? (_onTouchBegin = new EventListener(this, "onTouchBegin")); } }
		public EventListener onTouchEnd { get { return _onTouchEnd ?? (_onTouchEnd = new EventListener(this, "onTouchEnd")); } }
		public EventListener onDragStart { get { return _onDragStart ?? (_onDragStart = new EventListener(this, "onDragStart")); } }
		public EventListener onDragEnd { get { return _onDragEnd ?? (_onDragEnd = new EventListener(this, "onDragEnd")); } }

		public GComponent asCom { get { return this as GComponent; } }
		public GButton asButton { get { return this as GButton; } }
		public GTextField asTextField { get { return this as GTextField; } }
		public GLoader asLoader { get { return this as GLoader; } }
		public GImage asImage { get { return this as GImage; } }
		public GList asList { get { return this as GList; } }
		public GProgressBar asProgress { get { return this as GProgressBar; } }

		/// <summary>
		/// The restraint argument is ignored here. FairyGUI also adds center and middle relations
		/// to the parent, so the object stays centred when the parent resizes; this stub never does
		/// that.
		/// </summary>
		public void Center(bool restraint = false)
		{
			GComponent r = parent ?? GRoot.inst;
			float nx = (int)((r.width - _width * _scaleX) / 2);
			float ny = (int)((r.height - _height * _scaleY) / 2);
			if (_pivotAsAnchor)
			{
				nx += _pivotX * _width * _scaleX;
				ny += _pivotY * _height * _scaleY;
			}
			SetXY(nx, ny);
		}

		public void RemoveFromParent()
		{
			if (parent != null)
				parent.RemoveChild(this);
		}

		public virtual void Dispose()
		{
			if (disposed)
				return;
			disposed = true;
			RemoveFromParent();
		}

		// A point of this object's space in target's space (the screen when target is null).
		public Vector2 TransformPoint(Vector2 pt, GObject targetSpace)
		{
			float px = pt.x, py = pt.y;
			for (GObject o = this; o != null; o = o.parent)
				o.ToParent(ref px, ref py);
			if (targetSpace != null)
			{
				System.Collections.Generic.List<GObject> chain = new System.Collections.Generic.List<GObject>();
				for (GObject o = targetSpace; o != null; o = o.parent)
					chain.Add(o);
				for (int i = chain.Count - 1; i >= 0; i--)
					chain[i].FromParent(ref px, ref py);
			}
			return new Vector2(px, py);
		}

		void ToParent(ref float px, ref float py)
		{
			float ax = _pivotX * _width, ay = _pivotY * _height;
			float dx = (px - ax) * _scaleX, dy = (py - ay) * _scaleY;
			Rotate(ref dx, ref dy, _rotation);
			px = (_pivotAsAnchor ? _x : _x + ax) + dx;
			py = (_pivotAsAnchor ? _y : _y + ay) + dy;
		}

		void FromParent(ref float px, ref float py)
		{
			float ax = _pivotX * _width, ay = _pivotY * _height;
			float dx = px - (_pivotAsAnchor ? _x : _x + ax), dy = py - (_pivotAsAnchor ? _y : _y + ay);
			Rotate(ref dx, ref dy, -_rotation);
			px = (_scaleX != 0 ? dx / _scaleX : 0) + ax;
			py = (_scaleY != 0 ? dy / _scaleY : 0) + ay;
		}

		static void Rotate(ref float dx, ref float dy, float degrees)
		{
			if (degrees == 0)
				return;
			double r = degrees * Math.PI / 180;
			double c = Math.Cos(r), s = Math.Sin(r);
			float nx = (float)(dx * c - dy * s), ny = (float)(dx * s + dy * c);
			dx = nx;
			dy = ny;
		}

		/// <summary>
		/// This and the other tween methods here return a DOTween Tweener driven by
		/// DOVirtual.Float. FairyGUI's GObject returns its own GTweener instead.
		/// </summary>
		public Tweener TweenMove(Vector2 endValue, float duration)
		{
			float sx = _x, sy = _y, ex = endValue.x, ey = endValue.y;
			return DOVirtual.Float(0f, 1f, duration, t => SetXY(sx + (ex - sx) * t, sy + (ey - sy) * t));
		}

		public Tweener TweenMoveX(float endValue, float duration)
		{
			float sx = _x;
			return DOVirtual.Float(sx, endValue, duration, v => SetXY(v, _y));
		}

		public Tweener TweenScale(Vector2 endValue, float duration)
		{
			float sx = _scaleX, sy = _scaleY, ex = endValue.x, ey = endValue.y;
			return DOVirtual.Float(0f, 1f, duration, t => SetScale(sx + (ex - sx) * t, sy + (ey - sy) * t));
		}

		// Shown on screen as far as the object itself goes: its flag, its group and its display gear.
		internal bool internalVisible
		{
			get
			{
				if (!_visible)
					return false;
				if (group != null && !group.internalVisible)
					return false;
				if (gearController != null && parent != null)
				{
					Controller c = parent.GetController(gearController);
					if (c != null && Array.IndexOf(gearPages, c.selectedPage) < 0
						&& Array.IndexOf(gearPages, c.selectedIndex.ToString()) < 0)
						return false;
				}
				return true;
			}
		}
	}
}
