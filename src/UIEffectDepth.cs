/*
 * Gives an effect renderer a render queue that places it among an NGUI panel's draw calls by
 * m_depth. The panel calls it when its queues change.
 */
using UnityEngine;

public class UIEffectDepth : MonoBehaviour
{
        public int m_depth;
        private Renderer m_renderer;
        private Renderer Renderer
        {
                get
                {
                        if (m_renderer == null)
                        {
                                m_renderer = this.GetComponent<Renderer>();
                        }
                        return m_renderer;
                }
        }
        /// <summary>
        /// editor将调用
        /// </summary>
        /// <param name="panel"></param>
        public void OnRenderPanelRenderQueChange(UIPanel panel)
        {
                if (Renderer == null)
                {
                        return;
                }
                // Takes the highest queue among draw calls starting at or below m_depth and stops
                // at the call whose range holds it. For example, calls 0-5 at 3000, 6-10 at 3001
                // and 11-20 at 3002 with m_depth 8 give 3001.
                int renderPriority = panel.startingRenderQueue;
                int dataCount = panel.drawCalls.Count;
                if (dataCount > 0)
                {
                        //若不大于depthStart，则获取的data为前一data
                        for (int key = 0; key < dataCount; ++key)
                        {
                                UIDrawCall data = panel.drawCalls[key];
                                if (m_depth >= data.depthStart)
                                {
                                        //记录最大renderPriority值
                                        if (renderPriority < data.renderQueue)
                                        {
                                                renderPriority = data.renderQueue;
                                        }
                                        if (m_depth <= data.depthEnd)
                                        {
                                                break;
                                        }
                                }
                        }
                }

                // Renderer.materials gives this renderer its own material copies. In the example,
                // two materials get 3002 and 3003, so each draws after the one before it.
                Material[] mats = Renderer.materials;
                for (int i = 0; i < mats.Length; ++i)
                {
                        mats[i].renderQueue = renderPriority + i + 1;
                }
        }
}
