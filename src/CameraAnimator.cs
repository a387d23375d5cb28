/*
 * Lets another script animate the follow distance of the CameraController on the same object, then
 * put the camera back. StartTween saves the current distance and tilt once and hands the distance
 * to a linear DOTween tween. It also switches off the controller's own zoom smoothing and follow
 * smoothing, so they don't fight the tween. ResetCamera restores the saved values. The static
 * Reset reaches the most recent instance.
 */
using UnityEngine;
using DG.Tweening;

public class CameraAnimator : MonoBehaviour
{
    public Tween tween;
    public CameraController cameraController;
    public float distance;
    public CameraController.ZoomData zoomData = new CameraController.ZoomData();
    public bool isChangeCamera;
    public static CameraAnimator instance;
    private void Awake()
    {
        instance = this;
        // The component is switched off at once, because no per-frame work happens here; the tween
        // drives itself.
        enabled = false;
    }
    private void OnDestroy()
    {
        Kill();
        if( instance == this )
        {
            instance = null;
        }
    }
    public void Init()
    {
        if( cameraController != null )
        {
            return;
        }
        cameraController = gameObject.GetComponent<CameraController>();
    }
    public void StartTween( float distance, float duration )
    {
        Init();
        // The original values are saved only on the first tween after a reset, so chained tweens
        // still restore the state from before the first one.
        if( isChangeCamera == false )
        {
            zoomData.distance = cameraController.GetFollowDistance();
            zoomData.xAngle = cameraController.GetXAngle();
        }
        Kill();
        // With isTweenZoom false, the controller's UpdateZoom returns early and doesn't pull the
        // distance back toward its own target each frame.
        cameraController.isTweenZoom    = false;
        cameraController.isFollowSmooth = false;
        isChangeCamera                  = true;
        // The tween starts from whatever GetFollowDistance returns, so it always begins at the
        // current distance.
        tween = DOTween.To( GetFun,SetFun,distance,duration ).SetEase( Ease.Linear ).OnComplete( OnComplete );
    }
    public static void Reset()
    {
        if( instance != null )
        {
            instance.ResetCamera();
        }
    }
    public void ResetCamera()
    {
        if( isChangeCamera == false )
        {
            return;
        }
        isChangeCamera = false;
        Kill();
        cameraController.SetFollowDistance( zoomData.distance,zoomData.xAngle );
        // Reset syncs the controller's targets to the restored values and turns isTweenZoom back
        // on.
        cameraController.Reset();
    }
    private void Kill()
    {
        if( tween != null )
        {
            tween.Kill();
            tween = null;
        }
    }
    public void OnComplete()
    {
        tween = null;
    }
    public void SetFun( float v )
    {
        cameraController.SetFollowDistance( v );
    }
    public float GetFun()
    {
        return cameraController.GetFollowDistance();
    }
}
