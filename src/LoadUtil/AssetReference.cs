/*
 * Wraps a loaded asset with a strong reference and, for Unity objects other than AssetBundle and
 * WWW, a weak reference as well. SwitchWaitGC(true) drops the strong reference and leaves only the
 * weak one, so the object can be collected. SwitchWaitGC(false) restores the strong reference from
 * whatever the weak one still holds.
 */
using System;
using UnityEngine;

/// <summary>
/// 防止GC回收；
/// 尽量不要获取AssetReference里面的对象进行操作；
/// </summary>
namespace LoadUtil
{
    public class AssetReference
    {
        /// <summary>
        /// 数据；
        /// </summary>
        private System.Object data = null;
        /// <summary>
        /// 弱指针；
        /// </summary>
        public WeakReference weakRef = null;
        /// <summary>
        /// 是否被自动GC；
        /// </summary>
        public bool isAutoGC = false;


        public static AssetReference Create(System.Object obj)
        {
            AssetReference assetRef = new AssetReference();
            assetRef.data = obj;

            if (obj is UnityEngine.Object && !(obj is AssetBundle) && !(obj is WWW))
            {
                assetRef.weakRef = new WeakReference(obj);
                assetRef.isAutoGC = true;
            }
            return assetRef;
        }

        /// <summary>
        /// 拿数据；
        /// </summary>
        /// <returns></returns>
        public System.Object GetData()
        {
            if (data == null && weakRef != null)
            {
                SwitchWaitGC(false);
            }
            return data;
        }

        /// <summary>
        /// Requires the weak reference, which Create gives only to Unity objects; Unity's null
        /// comparison also treats destroyed objects as null.
        /// </summary>
        public bool IsNull()
        {
            if (weakRef.Target as UnityEngine.Object == null)
                return true;
            return false;
        }

        /// <summary>
        /// 切换成弱引用；
        /// </summary>
        /// <param name="value"></param>
        public void SwitchWaitGC(bool value)
        {
            if (value == true)
            {
                data = null;
            }
            else
            {
                data = weakRef.Target;
            }
        }

    }
}
