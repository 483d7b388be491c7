/*
 * Plays a sound through the game manager's audio manager and switches the first actor model's
 * Animator between a start and a stop state. Stop requests that arrive before timePlayingMin
 * seconds of playback are deferred: StopSound sets isStopping, and Update, which counts playing
 * time, completes the stop once the minimum is reached.
 */
using UnityEngine;

public class Actor : MonoBehaviour
{
    public AudioSource sound1;

    public string audioId;

    public bool isPlaying;
    /// <summary>
    /// Seconds since the last PlaySound, advanced only while isPlaying and reset to zero on each
    /// start and completed stop.
    /// </summary>
    public float timePlayingCurrent;
    public const float timePlayingMin = 0.25f;

    public bool isStopping;

    public RuntimeAnimatorController animController;

    [SerializeField]
    public string[] audioIds;
    [SerializeField]
    public string[] animationIds;

    public GameObject[] actorModels;

    public string currentAnimationId = "B_idle";
    public string startReadingAnimationId = "B_cry";
    public string stopReadingAnimationId = "B_idle";

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        if (isPlaying)
        {
            timePlayingCurrent += Time.deltaTime;
        }

        if (isStopping)
        {
            // Example: StopSound at 0.1 s only sets isStopping; about 0.15 s later this branch
            // stops sound and animation.
            if (timePlayingCurrent >= timePlayingMin)
            {
                isPlaying = false;

                // The deferred path passes 0.5 to StopSound, while an immediate stop passes
                // timePlayingMin.
                GameManager.Instance.audioManager.StopSound(audioId, 0.5f);

                timePlayingCurrent = 0.0f;
                isStopping = false;

                StopAnimation();
            }
        }
    }

    public void PlaySound()
    {
        isPlaying = true;

        GameManager.Instance.audioManager.PlaySound(audioId, null);

        timePlayingCurrent = 0.0f;
        isStopping = false;

        StartAnimation();
    }

    public void StopSound()
    {
        if (timePlayingCurrent >= timePlayingMin)
        {
            isPlaying = false;

            GameManager.Instance.audioManager.StopSound(audioId, timePlayingMin);

            timePlayingCurrent = 0.0f;
            isStopping = false;

            StopAnimation();
        }
        else if (!isStopping )
        {
            //otherwise, if we've got less than min time

            isStopping = true;
        }

    }

    public void StartAnimation()
    {
        // actorModels needs at least one element, and it must carry an Animator.
        Animator anim = actorModels[0].GetComponent<Animator>();
        anim.CrossFade(startReadingAnimationId, 0.0f);
    }

    public void StopAnimation()
    {
        Animator anim = actorModels[0].GetComponent<Animator>();
        anim.CrossFade(stopReadingAnimationId, 0.0f);
    }
}
