// Plays the engine: builds the scene, then turns each line of stdin into a call.
using System;
using CalviLioKit;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;

// Constructing these runs Awake through the MonoBehaviour constructor, which sets the static
// instance fields that scene scripts use for sound, so they must exist before any input is read.
new GameManager().soundKit = new SoundKit();
new SceneSound { OnDrag = new("OnDrag"), OnDrop = new("OnDrop"), MailboxLidUp = new("MailboxLidUp"), MailboxLidDown = new("MailboxLidDown") };
Transform screen = new(), flag = new();
IPointerClickHandler laptop = new Laptop_OpenScreen { Screen = screen };
IClusterEvents mailbox = new Mailbox_LetterReceiver { Indicator = flag };

string line;
while ((line = Console.ReadLine()) != null)
{
    // Only lines ending in " letter", such as "collect letter", give a LETTER interactable; all
    // others give NONE.
    var interactable = new Interactable { InteractableType = line.EndsWith(" letter") ? InteractableType.LETTER : InteractableType.NONE };
    // The first word picks the action, and unknown words do nothing.
    switch (line.Split(' ')[0])
    {
        case "click": laptop.OnPointerClick(new PointerEventData()); break;
        case "collect": mailbox.OnInteractableCollected(interactable); break;
        case "release": mailbox.OnInteractableReleased(interactable); break;
        case "wait":
            // For "wait 0.5", the text after the first five characters parses as 0.5 seconds,
            // which advances every pending tween; those that run out snap to their end rotation
            // before the angles print.
            DOTween.Update(float.Parse(line[5..]));
            Console.WriteLine($"screen {screen.localEulerAngles.x} flag {flag.localEulerAngles.z}");
            break;
    }
}
