/*
 * Shows one page at a time: SwitchPage hides the current CanvasGroup, shows the new one and
 * remembers it.
 */
using UnityEngine;

public class PageManager : MonoBehaviour {

	public CanvasGroup currentPage;

	public void SwitchPage (CanvasGroup page) {
		currentPage.alpha = 0;
		page.alpha = 1;
		currentPage = page;
	}
}
