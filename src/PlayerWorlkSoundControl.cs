/*
 * Plays the footstep loop between StartRunning and StopRunning. In LateUpdate it mutes the loop
 * while the watched MoveControl is jumping and resumes it once that control is moving without
 * jumping.
 */
using UnityEngine;

public class PlayerWorlkSoundControl
{
    MoveControl _moveControl;

    bool _isRuning = false;

    bool _isPause = false;

    public void Init(MoveControl moveControl)
    {
        _moveControl = moveControl;
    }

    public void StartRunning()
    {
        SoundManager.ins.PlayWorlkSound();
        _isRuning = true;
    }

    public void StopRunning()
    {
        SoundManager.ins.StopWorlk();
        _isRuning = false;
        _isPause = false;
    }

    public virtual void LateUpdate()
    {
        if (!_isRuning)
            return;

        // Pausing and resuming both require isMoving, so standing still neither pauses nor resumes
        // the sound.
        if (!_isPause)
        {
            if (_moveControl.isMoving && _moveControl.isJumping)
            {
                _isPause = true;
                SoundManager.ins.StopWorlk();
            }
        }

        if (_isPause)
        {
            if (_moveControl.isMoving && !_moveControl.isJumping)
            {
                _isPause = false;
                SoundManager.ins.PlayWorlkSound();
            }
        }
    }
}
