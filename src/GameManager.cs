/*
 * Holds the sound kit and publishes the last awakened instance through the static field.
 */
using UnityEngine;
using CalviLioKit;

public class GameManager : MonoBehaviour
{
    public static GameManager instance;
    public SoundKit soundKit;

    void Awake()
    {
        instance = this;
    }
}
