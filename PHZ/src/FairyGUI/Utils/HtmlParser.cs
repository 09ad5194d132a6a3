/*
 * Element kinds for HTML-like rich text, plus tag kinds for XML scanning. Both enums are numbered
 * implicitly from 0.
 */
using System;
using UnityEngine;

namespace FairyGUI.Utils
{
	public enum HtmlElementType
	{
		Text,
		Link, //<a href="">
		Image, //<img src="">
		Input, //<input>
		Select, //<select>...</select>
		Object,
		LinkEnd //</a>
	}

	public enum XMLTagType
	{
		Start,
		End,
		Void,
		CDATA,
		Comment,
		Instruction
	}
}
