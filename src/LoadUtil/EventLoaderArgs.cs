/*
 * Carries one arbitrary object as the payload of a loader event, set at construction or later.
 */
using UnityEngine;
using System;

namespace LoadUtil
{
    public class EventLoaderArgs : EventArgs
    {
        public object eventData;
        public EventLoaderArgs() { }
        public EventLoaderArgs(object eventData)
        {
            this.eventData = eventData;
        }
    }
}
