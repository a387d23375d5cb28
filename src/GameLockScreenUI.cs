/*
 * Shows a lock screen that closes itself once the unlock slider is dragged far enough and
 * released. On release below 0.9 the slider snaps back to 0; at 0.9 or more the module sends a
 * HANDLE_MODULE close request for GameLockScreenUI. Value changes during the drag go to a handler
 * that does nothing.
 */
using UnityEngine;

public class GameLockScreenUI : Module
{
    private UISlider m_unLockSlider;

    public override void ModuleAwake()
    {
        base.ModuleAwake();
        // Expects a UIStorage on the same object that holds an entry named Slider_UnLock.
        UIStorage storage = gameObject.GetComponent<UIStorage>();
        m_unLockSlider = storage.GetObject("Slider_UnLock") as UISlider;
        m_unLockSlider.value = 0;
        
        EventDelegate.Add(m_unLockSlider.onChange, () =>{
            OnSliderChange( m_unLockSlider.value );
        }, false);
        UIEventListener.Get(m_unLockSlider.thumb.gameObject).onPress = onPressSlider;
    }

    private void OnSliderChange(float value)
    {

    }

    public void onPressSlider(GameObject go, bool state)
    {
        // A state of false is the release of the thumb; pressing down does nothing.
        if (!state)
        {
            if( m_unLockSlider.value < 0.9f)
            {
                m_unLockSlider.value = 0;
                return;
            }
            AppFacade.instance.SendNotification("HANDLE_MODULE", new ModuleParams("GameLockScreenUI", ModuleParams.act_Close, "" ));
            
        }
    }


    public override void Show(object data)
    {
        base.Show(data);
    }

    public override void Close()
    {
        base.Close();
    }
}
