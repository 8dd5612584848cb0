/*
 * Declares serializable data for an item kind whose BaseData creates its Static, Dynamic and Spec
 * up front; only Dynamic adds a field, an integer Count that starts at zero.
 */
using System;

namespace Parameter.Item.Charges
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
    public int Count = 0;
  }

  [Serializable]
  public class Spec
  {
  }
}
