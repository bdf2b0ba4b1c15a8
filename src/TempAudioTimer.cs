/*
 * Deactivates its own GameObject, first waiting the assigned clip's length when the "sound"
 * preference is 1.
 */
using System.Collections;
using UnityEngine;

public class TempAudioTimer : MonoBehaviour {
    [HideInInspector]
    public AudioSource aSource = null;
    GameObject obj;

    private void Awake() {
        obj = gameObject;
    }

    public IEnumerator DeactivateTimer() {
        // Any other value, including an unset key read as 0, skips the wait.
        if (PlayerPrefs.GetInt("sound") == 1) {
            yield return new WaitForSeconds(aSource.clip.length);
        }
        obj.SetActive(false);
    }
}
