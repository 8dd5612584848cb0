/*
 * Declares serializable quest key data whose only fields sit in Dynamic: a long tick count, a lock
 * flag and a byte difficulty, all zero or false by default.
 */
using System;

namespace Parameter.Item.QuestKey
{
  [Serializable]
  public class BaseData : CommonData
  {
    public Static Static = new Static();
    public Dynamic Dynamic = new Dynamic();
    public Spec Spec = new Spec();
  }

  [Serializable]
  public class Static
  {
  }

  [Serializable]
  public class Dynamic
  {
    public long LimitEpochTicks = 0L;
    public bool IsLock = false;
    public byte LimitDifficult = 0;
  }

  [Serializable]
  public class Spec
  {
  }
}
