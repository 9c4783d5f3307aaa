/*
 * Sets up a level-select button by writing the level number to both text labels and, only when
 * unlocked, showing the green signal and the first starsGot stars; the active flare then spins
 * every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelButton : MonoBehaviour
{
    public int LevelNum;
    public int starsGot;
    public GameObject[] StarImages;
    public GameObject GreenSignal;
    public TextMesh LevelText;
    public TextMesh LevelText2;
    public bool unLocked;
    public GameObject FlareEffect;

    // Use this for initialization
    void Start()
    {
        LevelText.text = LevelNum.ToString();
        LevelText2.text = LevelNum.ToString();

        if (unLocked)
        {
            GreenSignal.SetActive(true);
            // starsGot must not exceed StarImages.Length, or indexing throws.
            for (int i = 0; i < starsGot; i++)
            {
                StarImages[i].SetActive(true);
            }
        }
        else
        {
            GreenSignal.SetActive(false);
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (FlareEffect.activeInHierarchy)
        {
            // Turns one degree per frame around its own forward axis, so spin speed follows frame
            // rate.
            FlareEffect.transform.RotateAround(FlareEffect.transform.position, FlareEffect.transform.forward, -1);
        }
    }

}
