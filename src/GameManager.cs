/*
 * Holds the audio manager and makes itself the shared Instance on Awake.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public static GameManager Instance;

    public AudioManager audioManager;

    void Awake()
    {
        Instance = this;
    }
}
