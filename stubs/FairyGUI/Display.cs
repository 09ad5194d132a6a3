/*
 * Stand-in for FairyGUI's display layer (DisplayObject, Container, UpdateContext) and NTexture. Nothing
 * is drawn: a display object only gives its GObject a GameObject, made when first asked for; an
 * NTexture wraps a texture.
 */
using UnityEngine;

namespace FairyGUI
{
	public class DisplayObject
	{
		readonly GObject _owner;
		GameObject _gameObject;

		internal DisplayObject(GObject owner)
		{
			_owner = owner;
		}

		public GameObject gameObject
		{
			get { return _gameObject ?? (_gameObject = new GameObject(_owner != null && _owner.name.Length > 0 ? _owner.name : GetType().Name)); }
		}
	}

	public class Container : DisplayObject
	{
		internal Container(GObject owner) : base(owner)
		{
		}
	}

	public class UpdateContext
	{
	}

	public class NTexture
	{
		internal readonly Texture nativeTexture;

		public NTexture(Texture texture)
		{
			nativeTexture = texture;
		}
	}
}
