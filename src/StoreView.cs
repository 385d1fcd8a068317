/*
 * Shows or hides a store panel and tracks spawned item rows so they can be destroyed together.
 */
using UnityEngine;
using UnityEngine.Purchasing.Extension;
using System.Collections.Generic;

public class StoreView : MonoBehaviour
{
	public StoreViewItem itemPrefab;

	public Transform content;

	private List<StoreViewItem> items = new List<StoreViewItem>();

	public void Show()
	{
		gameObject.SetActive(true);
	}

	public void Hide()
	{
		gameObject.SetActive(false);
	}

	private void ClearItems()
	{
		if (items.Count == 0)
			return;

		// Destroys each row's GameObject before emptying the list, so no stale references remain.
		for (int i = 0; i < items.Count; i++) {
			Destroy (items [i].gameObject);
		}
		items.Clear ();
	}
}
