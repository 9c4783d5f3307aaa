/*
 * Flips an open flag on each pointer click and has the shared sound manager play sound 4 when
 * opening or 5 when closing.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class dooropencloseSound: MonoBehaviour, IPointerClickHandler {

	bool isopen;
	
	void Start () {
		
	}
	
	public void OnPointerClick(PointerEventData pdata) {
		if(!isopen) {
			// Without a manager instance the flag still flips and only the sound is skipped.
			if(BGSoundManager.instance) {
				BGSoundManager.instance.PlaySound(4);
			}
			isopen = true;
		}
		else {
			if(BGSoundManager.instance) {
				BGSoundManager.instance.PlaySound(5);
			}
			isopen = false;
		}
	}

}
