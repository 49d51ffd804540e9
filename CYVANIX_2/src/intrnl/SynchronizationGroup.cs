using System;
using Sybase.Persistence;

namespace CYVANIX_2.intrnl
{
  /// <summary>
  /// A sync group of the package, as handed out by CYVANIX_2DB.GetSynchronizationGroup.
  /// </summary>
  public class SynchronizationGroup : ISynchronizationGroup
  {
    private String name;

    private SynchronizationGroup(String ___name)
    {
      name = ___name;
    }

    /// <summary>
    /// Each call returns a new instance.
    /// </summary>
    public static SynchronizationGroup GetInstance(String ___name)
    {
      return new SynchronizationGroup(___name);
    }

    /// <summary>
    /// The name of sync group.
    /// </summary>
    public String Name
    {
      get
      {
        return name;
      }
    }

    public override string ToString()
    {
      return name;
    }
  }
}
