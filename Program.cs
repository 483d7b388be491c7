// Plays the engine's part: builds the scene, turns each argument into a press, a release, a mode
// or seconds of frames, and prints the scene after each.
using System;
using UnityEngine;

class Program
{
    static void Main(string[] args)
    {
        // 16 frames a second: the 0.25 s minimum is 4 frames
        Time.deltaTime = 0.0625f;

        GameObject scene = new GameObject();
        AudioSource source = scene.AddComponent<AudioSource>();
        AudioManager audioManager = scene.AddComponent<AudioManager>();
        // The ids and sources arrays are parallel: AudioManager finds an id's source at that id's
        // index in ids, so "cry" plays on source.
        audioManager.ids = new string[] { "cry" };
        audioManager.sources = new AudioSource[] { source };
        GameManager gameManager = scene.AddComponent<GameManager>();
        gameManager.audioManager = audioManager;
        // Runs GameManager's Awake by hand, so GameManager.Instance refers to this manager before
        // any argument is handled.
        gameManager.SendMessage("Awake");

        Actor actor = scene.AddComponent<Actor>();
        actor.audioId = "cry";
        actor.actorModels = new GameObject[] { new GameObject() };
        Animator animator = actor.actorModels[0].AddComponent<Animator>();

        ModeButton modeButton = scene.AddComponent<ModeButton>();
        modeButton.actorModel = new GameObject();
        Animation animation = modeButton.actorModel.AddComponent<Animation>();

        foreach (string arg in args)
        {
            switch (arg)
            {
                case "down": actor.PlaySound(); break;
                case "up": actor.StopSound(); break;
                case "talk": modeButton.StartAnimation(); break;
                case "idle": modeButton.StopAnimation(); break;
                default:
                    // Any argument other than the four words is read as seconds; text that is not
                    // a number makes float.Parse throw.
                    float seconds = float.Parse(arg);
                    // Runs whole frames while t is below the time: "0.25" gives t of 0, 0.0625,
                    // 0.125 and 0.1875, which is four frames.
                    for (float t = 0.0f; t < seconds; t += Time.deltaTime)
                    {
                        actor.SendMessage("Update");
                        audioManager.SendMessage("Update");
                    }
                    break;
            }

            // Printed after every argument; state and clip print as empty until something sets
            // them.
            Console.WriteLine($"sound {(source.isPlaying ? "on" : "off")} {source.volume:0.00}, actor {animator.state}, cat {animation.clip}");
        }
    }
}
