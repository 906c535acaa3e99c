/*
 * Holds named sound clips and publishes the last awakened instance statically.
 */
using UnityEngine;

public class SceneSound : MonoBehaviour
{
    public static SceneSound instance;
    public AudioClip OnDrag, OnDrop, MailboxLidUp, MailboxLidDown;

    void Awake()
    {
        instance = this;
    }
}
