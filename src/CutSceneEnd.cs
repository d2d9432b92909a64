/*
 * A global event that, when fired, broadcasts the cinema_cutscene_end notification through the
 * message controller with no payload.
 */
using CinemaDirector;
using UnityEngine;

/// <summary>
/// Used to End Movie.
/// </summary>
[CutsceneItem("Cutscene", "End Movie", CutsceneItemGenre.GlobalItem)]
public class CutSceneEnd : CinemaGlobalEvent
{
    public override void Trigger()
    {
        Singleton<MessageController>.Instance.SendNotification("cinema_cutscene_end", null, null);
    }
}
