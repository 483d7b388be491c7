/*
 * Starts sounds by id and fades them out. PlaySound uses the given source or the one at the id's
 * index in ids, cancels its fade and records it under the id. StopSound needs that record, and
 * Update lowers each fading source once a frame.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class AudioManager : MonoBehaviour
{
    public string[] ids;
    public AudioSource[] sources;

    // the source each id plays on, and the fade time of each source fading out
    Dictionary<string, AudioSource> playing = new Dictionary<string, AudioSource>();
    Dictionary<AudioSource, float> fading = new Dictionary<AudioSource, float>();

    public void PlaySound(string id, AudioSource source)
    {
        if (source == null)
        {
            source = sources[Array.IndexOf(ids, id)];
        }

        fading.Remove(source);
        source.volume = 1.0f;
        source.Play();
        playing[id] = source;
    }

    public void StopSound(string id, float fadeTime)
    {
        fading[playing[id]] = fadeTime;
    }

    void Update()
    {
        foreach (AudioSource source in fading.Keys)
        {
            // Volume drops by deltaTime over fade time: with 0.0625 and 0.25, 1.0 reaches 0 on the
            // fourth frame.
            source.volume -= Time.deltaTime / fading[source];

            if (source.volume <= 0.0f)
            {
                source.Stop();
                fading.Remove(source);
            }
        }
    }
}
