/*
 * Exposes the last awakened instance statically and plays a Resources clip once by name.
 */
using UnityEngine;

public class GameAudioManager : MonoBehaviour
{
    public static GameAudioManager Instance { get; private set; }

    void Awake()
    {
        Instance = this;
    }

    public void PlayAudioOnce(string name)
    {
        GetComponent<AudioSource>().PlayOneShot(Resources.Load<AudioClip>(name));
    }
}
