/*
 * One buff entry: master number, buff ID, parameter, finish time, duration and latest flag.
 */
using System;

namespace Parameter.Player
{
    [Serializable]
    public class BuffParameter{
        public Int64 masterno;
        public Definition.BuffID buffId;
        public float buffParam;
        public DateTime buffFinishDate;
        public Int32 buffTime;
        public Int32 buffLatestFlag;
    }
}
