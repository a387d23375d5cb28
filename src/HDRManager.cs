/*
 * Drives an HDR image effect on the main camera from two saved settings: an on/off flag and a
 * level whose 0 to 100 range maps the effect's power from 1 to 1.3.
 */
using UnityEngine;

public class HDRManager
{
    private static HDRManager _ins;
    public static HDRManager ins
    {
        get
        {
            if (_ins == null)
            {
                _ins = new HDRManager();
            }
            return _ins;
        }
    }

    private int _hdrLevel = 0;
    private bool _valid = false;

    ImageEffect_Mul_HDR hdr;

    bool _isInit = false;
    public void InitManager()
    {
        if (_isInit)
            return;
        _isInit = true;

        _hdrLevel = LocalPrefs.GetInt("GameQuality_HDR_Level", 0);
        _valid = LocalPrefs.GetInt("GameQuality_HDR_Valid", 0) == 1;
        if (_valid)
        {
            // AddMissingComponent adds the effect to the main camera, so GameVars.mainCamera must
            // exist before InitManager is called.
            hdr = GameVars.mainCamera.gameObject.AddMissingComponent<ImageEffect_Mul_HDR>();
            hdr.value = 0.3f;
            
            // Level 50 gives power 1.15; Mathf.Lerp clamps its factor, so a level of 150 still
            // gives 1.3.
            hdr.power = Mathf.Lerp(1, 1.3f, _hdrLevel * 1.0f / 100);  
        }
    }

    public bool valid
    {
        set
        {
            // Only a real change writes LocalPrefs or touches the component.
            if (_valid != value)
            {
                _valid = value;
                LocalPrefs.SetInt("GameQuality_HDR_Valid", _valid ? 1 : 0);

                if (_valid)
                {
                    // The component is created on first enable and reused afterwards.
                    if (hdr == null)
                    {
                        hdr = GameVars.mainCamera.gameObject.AddMissingComponent<ImageEffect_Mul_HDR>();
                        hdr.value = 0.3f;
                    }

                    hdr.enabled = true;
                    hdr.power = Mathf.Lerp(1, 1.3f, _hdrLevel * 1.0f / 100);   
                }
                else
                {
                    // Disabling keeps the component, so a later enable just turns it back on.
                    if (hdr != null)
                    {
                        hdr.enabled = false;
                    }
                }
            }
        }

        get
        {
            return _valid;
        }
    }

    public int hdrLevel
    {
        set
        {
            if (_hdrLevel != value)
            {
                _hdrLevel = value;
                LocalPrefs.SetInt("GameQuality_HDR_Level", _hdrLevel);
                // The new level is always saved but applied only while HDR is on; otherwise the
                // next enable picks it up through the power line above.
                if (_valid)
                {
                    if (hdr != null)
                    {
                        hdr.power = Mathf.Lerp(1, 1.3f, _hdrLevel * 1.0f / 100);
                    }
                }
            }
        }

        get
        {
            return _hdrLevel;
        }
    }

}
