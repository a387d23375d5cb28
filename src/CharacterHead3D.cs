/*
 * Base for world-space markers that hang above a character. Each LateUpdate it moves to the
 * character's position plus a height offset, copies the main camera's rotation so it faces the
 * view, and scales uniformly by m_scale. The effect is parented with an identity local transform,
 * so it takes on that placement and scale. Subclasses supply the effect name and, if needed, the
 * code offset.
 */
using UnityEngine;

public abstract class CharacterHead3D : MonoBehaviour
{
        /// <summary>
        /// When true, the height comes from GetCodeOffset; otherwise it comes from headY plus
        /// m_offset.
        /// </summary>
        public bool m_useCodeOffset = false; //是否使用代码偏移量
        public float m_scale = 7f;
        public float m_offset = 2f;
        string m_lastEffPath;
        protected Camera m_camera3D;
        protected EffectThing m_efThing;
        public BaseCharacter m_binder;

        protected virtual void LateUpdate()
        {
            Follow();
        }

        protected virtual float GetCodeOffset()
        {
            return 0f;
        }

        protected virtual string GetEffPath()
        {
            return null;
        }

        private void Follow()
        {
            if (m_binder == null)
            {
                return;
            }

            Vector3 v3 = Vector3.zero;
            if (m_useCodeOffset)
            {
                v3 = new Vector3(0, GetCodeOffset(), 0);
            }
            else
            {
                // For example, headY 1.8 and m_offset 2 put the marker 3.8 above the character's
                // position.
                v3 = new Vector3(0, m_binder.info.headY + m_offset, 0);
            }
            transform.position = m_binder.transform.position + v3;
            transform.rotation = GameVars.mainCamera.transform.rotation;
            transform.localScale = Vector3.one * m_scale; // can not be a unicae value, 因为lua部分有static 调用了。
        }

        public void BinderCharacter(BaseCharacter binder, CCharacterInfo info)
        {
            m_binder = binder;
        }

        public void Create()
        {
            string customEffPath = GetEffPath();
            if (customEffPath == null)
            {
                return;
            }

            if (!string.IsNullOrEmpty(m_lastEffPath) && !m_lastEffPath.Equals(customEffPath))
            {
                if (m_efThing != null)
                {
                    m_efThing.Recover();
                }
            }

            m_lastEffPath = customEffPath;
            m_camera3D = GameVars.mainCamera;
            m_efThing = EffectManager.ins.CreateEffectByName(customEffPath);
            m_efThing.transform.SetParent(transform);
            m_efThing.transform.localScale = Vector3.one;
            m_efThing.transform.localPosition = Vector3.zero;
            m_efThing.transform.localRotation = Quaternion.identity;
            m_efThing.isLoop = true;
            m_efThing.Play();
            // Placed at once so the first frame already shows the marker above the character.
            Follow();
        }

        public void Destroy()
        {
            if (m_efThing != null)
            {
                m_efThing.Recover();
                DestroyObject(gameObject);
            }
        }

    }
