/*
 * A render-target contract with a sorting order and hooks for before-update, update and reload.
 */
using UnityEngine;

namespace FairyGUI {
	public interface EMRenderTarget
	{
		int EM_sortingOrder { get; }

		void EM_BeforeUpdate();

		void EM_Update(UpdateContext context);

		void EM_Reload();
	}
}
