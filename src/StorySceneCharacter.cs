/*
 * Wraps a story NPC's logic object behind the IStorySceneNpcLogic interface. The component
 * registers itself through a static callback on Start and triggers the logic on enable when a
 * static map check passes. It forwards pause, skip and trigger calls to the wrapped logic, which
 * can be set only once.
 */
using UnityEngine;

public class SceneGoAroundCharacter : MonoBehaviour , IStorySceneNpcLogic
{
    public delegate bool NpcIsInMap();
    /// <summary>
    /// Both static hooks are null-checked before use, so while they are unset the component neither
    /// registers nor triggers.
    /// </summary>
    public static System.Action<IStorySceneNpcLogic> registerFunc;
    public static NpcIsInMap NpcIsInMapFunc;

    public int m_animalId;

    private IStorySceneNpcLogic m_animal;

    void OnEnable()
    {
        if (NpcIsInMapFunc!=null&&NpcIsInMapFunc())
        {
            OnTrigger();
        }
    }

    void Start()
    {
        if (registerFunc != null)
        { 
            registerFunc(this);
        }
    }

    /// <summary>
    /// Disabling or destroying the object skips the wrapped logic; destroying it also drops the
    /// reference.
    /// </summary>
    void OnDisable()
    {
        if (m_animal != null)
            m_animal.Handle_Skip();
    }

    public bool Pause
    {
        set
        {
            if (m_animal != null)
                m_animal.Pause = value;
        }
        get
        {
            // Reports paused when no logic is attached.
            return m_animal == null || m_animal.Pause;
        }
    }

    public IStorySceneNpcLogic animalLogic
    {
        set
        {
            // Set-once: a second assignment is ignored and logged, even if the value is the same
            // or null.
            if (m_animal != null)
            {
                Debug.Log("animalLogic can't set value more !!");
                return;
            }
            m_animal = value;

        }
        get
        { 
            return m_animal;
        }
    }
    public int animalId
    {
        get
        {
            return m_animalId;
        }
    }

    public void Handle_Skip()
    {
        if (m_animal != null)
            m_animal.Handle_Skip();
    }

    public void OnTrigger()
    {
        if (m_animal != null)
            m_animal.OnTrigger();
    }

    void OnDestroy()
    {
        if (m_animal != null)
        {
            m_animal.Handle_Skip();
            m_animal = null;
        }
    }

    public bool isEnabled
    {
        get
        {
            return enabled;
        }
    }

    public bool activeInHierarchy
    {
        get
        {
            return gameObject.activeInHierarchy;
        }
    }

    public int instanceID
    {
        get
        {
            return GetInstanceID();
        }
    }
}
