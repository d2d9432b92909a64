/*
 * Sets the render queue of every child renderer's materials above its NGUI panel's highest queue,
 * so models and particles draw over the panel's widgets. It reapplies on the panel's queue event
 * and on each LateUpdate, but only when startingRenderQueue differs from the last value applied.
 */
using UnityEngine;

public class UISortModelAndParticle : MonoBehaviour {

    public UIPanel TargetPanel;

    private int oldRQ;

    public int AddOrder = 2;

    void Awake() {
        if (TargetPanel != null) {
            TargetPanel.OnQueueChanged += onQueueChanged;
        }
    }

    void OnDestroy()
    {
        if (TargetPanel != null) {
            TargetPanel.OnQueueChanged -= onQueueChanged;
        }
    }

    void LateUpdate() {
        AdjustPanelOrder();
    }

    void onQueueChanged(int obj) {
        AdjustPanelOrder();
    }

    public void AdjustPanelOrder() {
        // oldRQ caches the last starting queue that was applied. ResetOldRQ can change it to force
        // or suppress the next pass.
        if (TargetPanel == null || TargetPanel.startingRenderQueue == oldRQ) return;

        var Renderers = transform.GetComponentsInChildren<Renderer>();
        if (Renderers == null) return;


        for (int i = 0; i < Renderers.Length; i++) {
            if (Renderers[i].materials != null) {
                for (int j = 0; j < Renderers[i].materials.Length; j++) {
                    Renderers[i].materials[j].renderQueue = TargetPanel.GetMaxRenderQueue() + AddOrder;
                }
            }
            Renderers[i].sortingOrder = 0;
        }
        oldRQ = TargetPanel.startingRenderQueue;
    }

    public void ResetOldRQ(int rq) {
        oldRQ = rq;
    } 
}
