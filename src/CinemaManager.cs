using System;
using System.Collections;
using CinemaDirector;
using MelreBex.Common.Utility;
using UnityEngine;

/// <summary>
/// The state of the cutscene player.
/// </summary>
public enum EnumCinemaState
{
    None,
    Playing,
    Pause,
}

/// <summary>
/// Plays the cutscenes: a cutscene is the view "cutscene_ID" of the bundle pkg_cutscene.slr whose
/// root has Cutscene. Its actors are put in first (CutSceneInfo: the player's clone, CutSceneMutil:
/// the NPC models), then it plays by frames; when it finishes, or a CutSceneEnd item sends
/// "cinema_cutscene_end", it is removed and the caller's callback runs.
/// </summary>
public class CinemaManager : Singleton<CinemaManager>
{
    public const string CutsceneBundle = "pkg_cutscene.slr";
    public const string CutsceneEndNotification = "cinema_cutscene_end";

    public EnumCinemaState CurrentState { get; private set; }

    /// <summary>
    /// The cutscene playing, or null.
    /// </summary>
    public Cutscene CurrentCutscene { get; private set; }

    private Action<object> m_Complete;
    private object m_Param;
    /// <summary>
    /// The MessageController heard for "cinema_cutscene_end"; a new one (after its On_Destroy) is
    /// listened to again.
    /// </summary>
    private MessageController m_ListeningOn;

    /// <summary>
    /// Plays the cutscene with the id, ending the one playing first; complete(param) runs when it
    /// ends, or at once when there is no such cutscene. The callback of the one ended runs just
    /// before, so what it resumes (the quests) stays paused while the new one plays.
    /// </summary>
    public void PlayCutscene(int cutsceneId, Action<object> complete, object param)
    {
        if (CurrentState != EnumCinemaState.None)
        {
            Action<object> replaced = m_Complete;
            object replacedParam = m_Param;
            m_Complete = null;
            EndCutscene();
            if (replaced != null)
            {
                Action<object> own = complete;
                complete = p =>
                {
                    replaced(replacedParam);
                    if (own != null)
                    {
                        own(p);
                    }
                };
            }
        }
        GameObject go = MonoBehaviourSingleton<AssetBundleManager>.Instance.LoadAssetSyncWithInstantiate<GameObject>(CutsceneBundle, "cutscene_" + cutsceneId);
        Cutscene cutscene = go == null ? null : go.GetComponent<Cutscene>();
        if (cutscene == null)
        {
            GameLog.LogCtrl.Error("no cutscene " + cutsceneId);
            if (go != null)
            {
                UnityEngine.Object.Destroy(go);
            }
            if (complete != null)
            {
                complete(param);
            }
            return;
        }
        if (m_ListeningOn != MessageController.Instance)
        {
            MessageController.Instance.AddNotification(CutsceneEndNotification, OnCutsceneEnd);
            m_ListeningOn = MessageController.Instance;
        }
        CurrentCutscene = cutscene;
        m_Complete = complete;
        m_Param = param;
        CurrentState = EnumCinemaState.Playing;
        cutscene.CutsceneFinished += OnCutsceneFinished;
        cutscene.StartCoroutine(PlayWithActors(cutscene));
    }

    private IEnumerator PlayWithActors(Cutscene cutscene)
    {
        foreach (CutSceneInfo info in cutscene.GetComponentsInChildren<CutSceneInfo>(true))
        {
            yield return info.ReplaceActorAsync();
        }
        foreach (CutSceneMutil mutil in cutscene.GetComponentsInChildren<CutSceneMutil>(true))
        {
            yield return mutil.ReplaceActorAsync();
        }
        if (CurrentCutscene == cutscene)
        {
            cutscene.Play();
        }
    }

    private void OnCutsceneFinished(object sender, CutsceneEventArgs e)
    {
        if (sender == CurrentCutscene)
        {
            EndCutscene();
        }
    }

    private void OnCutsceneEnd(Notification notify)
    {
        if (CurrentState != EnumCinemaState.None)
        {
            EndCutscene();
        }
    }

    /// <summary>
    /// Stops and removes the cutscene playing and runs its callback.
    /// </summary>
    public void EndCutscene()
    {
        Cutscene cutscene = CurrentCutscene;
        Action<object> complete = m_Complete;
        object param = m_Param;
        CurrentCutscene = null;
        m_Complete = null;
        m_Param = null;
        CurrentState = EnumCinemaState.None;
        if (cutscene != null)
        {
            cutscene.CutsceneFinished -= OnCutsceneFinished;
            cutscene.Stop();
            UnityEngine.Object.Destroy(cutscene.gameObject);
        }
        if (complete != null)
        {
            complete(param);
        }
    }

    /// <summary>
    /// The notification listener goes with MessageController, which the singletons' end destroys
    /// too.
    /// </summary>
    public override void On_Destroy()
    {
        if (CurrentCutscene != null)
        {
            CurrentCutscene.CutsceneFinished -= OnCutsceneFinished;
            UnityEngine.Object.Destroy(CurrentCutscene.gameObject);
            CurrentCutscene = null;
        }
        CurrentState = EnumCinemaState.None;
        m_Complete = null;
        base.On_Destroy();
    }
}
