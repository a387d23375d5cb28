/*
 * Holds the callbacks, URL list, retry limit and progress counters for one batch of downloads; the
 * class only stores this state and releases it in Clear.
 */
#undef UNITY_EDITOR

using UnityEngine;
using UnityEngine.Networking;
using System.Collections.Generic;
using System;
using LoadUtil;
using System.Runtime.CompilerServices;

namespace LoadUtil
{
    //新方式加载片段
    public class LoadDataItem
    {
        public int id;
        public Action fnStartLoad;									//开始加载
		public Action<List<string>> fnLoadError;								//加载失败回调
        public Action<float> fnLoading;										//加载进度
        public Action fnComplete;                                             //加载完成回调
		public List<string> urlArr;											//需要下载的文件数组
		public int priority = LoadDataItem.pri_normal;                        //优先级
		/// <summary>
		/// Each item allows 20 attempts unless the caller sets another limit.
		/// </summary>
		public int maxTry = 20;                                              //最大允许下载次数
		public List<string> loadFailureUrls;                                 //加载文件失败路径
		public Dictionary<string, bool> dicUrl;                                 //已经加载的资源路径

        //下载进度计算相关
		public int nowCount = 0;                                             //已经加载数量
		public int curloadCount = 0;                                         //当前加载进度
        public bool hasLoadError = false;                                    //是否存在加载失败

		/// <summary>
		/// Priority levels run from -100 to 100 in steps of 50; a new item starts at pri_normal.
		/// </summary>
		public static int pri_veryLow = -100;
		public static int pri_low = -50;
		public static int pri_normal = 0;
		public static int pri_hight = 50;
		public static int pri_veryHight = 100;

        //清理
		public void Clear()
		{
			// Releases only the reference fields. id, priority, maxTry, nowCount, curloadCount and
			// hasLoadError keep their values, so a reused item must reset them itself.
			urlArr = null;
			fnComplete = null;
			fnLoading = null;
			fnLoadError = null;
			fnStartLoad = null;
			loadFailureUrls = null;
			dicUrl = null;
		}
    }
}
