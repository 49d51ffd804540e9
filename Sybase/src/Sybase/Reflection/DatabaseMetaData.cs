/*
 * Describes a whole database: its name and file, lists and name-keyed maps of classes, entities
 * and services, and a map from synchronization group name to an entity list. It extends
 * ClassMetaData, so it also carries that class's attributes and operations. Lookup by name uses
 * the maps and lookup by id scans the lists. Every failed lookup throws NoSuchClassException with
 * code 33000, except the group lookups, which return null. The lists, maps and group data stay
 * null until setup code assigns them, so the lookups must not run before that.
 */
using System;
using com.sybase.afx.json;
using com.sybase.afx.util;
using Sybase.Collections;
using Object = System.Object;

namespace Sybase.Reflection
{
public class DatabaseMetaData : ClassMetaData
{
  public string DatabaseName
  {
    get
    {
      return GetDatabaseName();
    }
    set
    {
      SetDatabaseName(value);
    }
  }

  public string DatabaseFile
  {
    get
    {
      return GetDatabaseFile();
    }
    set
    {
      SetDatabaseFile(value);
    }
  }

  public ClassMetaDataList ClassList
  {
    get
    {
      return GetClassList();
    }
    set
    {
      SetClassList(value);
    }
  }

  public EntityMetaDataList EntityList
  {
    get
    {
      return GetEntityList();
    }
    set
    {
      SetEntityList(value);
    }
  }

  public ServiceMetaDataList ServiceList
  {
    get
    {
      return GetServiceList();
    }
    set
    {
      SetServiceList(value);
    }
  }

  public ClassMap ClassMap
  {
    get
    {
      return GetClassMap();
    }
    set
    {
      SetClassMap(value);
    }
  }

  public EntityMap EntityMap
  {
    get
    {
      return GetEntityMap();
    }
    set
    {
      SetEntityMap(value);
    }
  }

  public ServiceMap ServiceMap
  {
    get
    {
      return GetServiceMap();
    }
    set
    {
      SetServiceMap(value);
    }
  }

  /// <summary>
  /// Both strings default to empty rather than null. The collections below have no default.
  /// </summary>
  protected string __databaseName = "";

  protected string __databaseFile = ""; 

  protected ClassMetaDataList __classList; 

  protected EntityMetaDataList __entityList; 
  protected ServiceMetaDataList __serviceList; 

  protected ClassMap __classMap; 

  protected EntityMap __entityMap; 
  protected ServiceMap __serviceMap; 
  /// <summary>
  /// Assigned only through InitEntityListMap. Both group lookup methods read this one map.
  /// </summary>
  protected EntityListMap __entityListMap;
  /// <summary>
  /// One list serves as both the synchronization groups and the publications, as the accessors
  /// below show.
  /// </summary>
  protected Sybase.Collections.StringList __synchronizationGroups;


  public DatabaseMetaData()
  {
  }

  public DatabaseMetaData InitDatabaseName(string _databaseName)
  {
    SetDatabaseName(_databaseName);
    return this;
  }

  public string GetDatabaseName()
  {
    return __databaseName;
  }

  public void SetDatabaseName(string _databaseName)
  {
    __databaseName = _databaseName;
  }

  public DatabaseMetaData InitDatabaseFile(string _databaseFile)
  {
    SetDatabaseFile(_databaseFile);
    return this;
  }

  public string GetDatabaseFile()
  {
    return __databaseFile;
  }

  public void SetDatabaseFile(string _databaseFile)
  {
    __databaseFile = _databaseFile;
  }

  public DatabaseMetaData InitClassList(ClassMetaDataList _classList)
  {
    SetClassList(_classList);
    return this;
  }

  public ClassMetaDataList GetClassList()
  {
    return __classList;
  }

  public void SetClassList(ClassMetaDataList _classList)
  {
    __classList = _classList;
  }

  public DatabaseMetaData InitEntityList(EntityMetaDataList _entityList)
  {
    SetEntityList(_entityList);
    return this;
  }
    
  public EntityMetaDataList GetEntityList()
  {
    return __entityList;
  }
    
  public void SetEntityList(EntityMetaDataList _entityList)
  {
    __entityList = _entityList;
  }

  public DatabaseMetaData InitServiceList(ServiceMetaDataList _serviceList)
  {
    SetServiceList(_serviceList);
    return this;
  }

  public ServiceMetaDataList GetServiceList()
  {
    return __serviceList;
  }

  public void SetServiceList(ServiceMetaDataList _serviceList)
  {
    __serviceList = _serviceList;
  }

  public DatabaseMetaData InitClassMap(ClassMap _classMap)
  {
    SetClassMap(_classMap);
    return this;
  }

  public ClassMap GetClassMap()
  {
    return __classMap;
  }

  public void SetClassMap(ClassMap _classMap)
  {
    __classMap = _classMap;
  }

  public DatabaseMetaData InitEntityMap(EntityMap _entityMap)
  {
    SetEntityMap(_entityMap);
    return this;
  }
    
  public EntityMap GetEntityMap()
  {
    return __entityMap;
  }
    
  public void SetEntityMap(EntityMap _entityMap)
  {
    __entityMap = _entityMap;
  }

  public DatabaseMetaData InitServiceMap(ServiceMap _serviceMap)
  {
    SetServiceMap(_serviceMap);
    return this;
  }

  public ServiceMap GetServiceMap()
  {
    return __serviceMap;
  }

  public void SetServiceMap(ServiceMap _serviceMap)
  {
    __serviceMap = _serviceMap;
  }


  /// <summary>
  /// Reads the class map, so it throws if no class map is set. An unknown name throws
  /// NoSuchClassException with the plain class name.
  /// </summary>
  public virtual ClassMetaData GetClass(string className)
  {
    ClassMetaData result = GetClassMap().Item(className);
    if (result == null)
    {
      throw new NoSuchClassException(33000).InitName(className).FinishInit();
    }
    return result;
  }

  /// <summary>
  /// The exception name is prefixed, giving "entity: Order" for className "Order", so entity misses
  /// can be told apart from class misses.
  /// </summary>
  public virtual EntityMetaData GetEntity(string className)
  {
    EntityMetaData clazz = GetEntityMap().Item(className);
    if (clazz == null || !(clazz is EntityMetaData))
    {
      throw new NoSuchClassException(33000).InitName(new Sybase.Collections.StringList(2).AddThis("entity: ").AddThis(className).Concat())
          .FinishInit();
    }
    return clazz;
  }

  /// <summary>
  /// Matches on GetId(), not on position in the list, and returns the first class with that id. No
  /// match throws with a message such as "Class with index: 7".
  /// </summary>
  public virtual ClassMetaData GetClass(int n)
  {
    foreach(ClassMetaData md in GetClassList())
    {
      if(md.GetId() == n)
      {
        return md;
      }
    }

    throw new NoSuchClassException(33000).InitName("Class with index: " + n).FinishInit();
  }

  /// <summary>
  /// Same linear scan over the entity list. The foreach casts each element to EntityMetaData.
  /// </summary>
  public virtual EntityMetaData GetEntity(int n)
  {
    foreach (EntityMetaData md in GetEntityList())
    {
      if (md.GetId() == n)
      {
        return md;
      }
    }

    throw new NoSuchClassException(33000).InitName("Entity with index: " + n).FinishInit();
  }

  /// <summary>
  /// Reads the service map and returns the result typed as ClassMetaData. A miss throws with the
  /// name prefixed by "service: ".
  /// </summary>
  public virtual ClassMetaData GetService(string className)
  {
    ServiceMetaData service = GetServiceMap().Item(className);
    if (service == null || !(service is ServiceMetaData))
    {
      throw new NoSuchClassException(33000).InitName(new Sybase.Collections.StringList(2).AddThis("service: ").AddThis(className).Concat())
          .FinishInit();
    }
    return service;
  }

  /// <summary>
  /// Unlike the other Init methods, this returns void, so it cannot be chained.
  /// </summary>
  public void InitEntityListMap(EntityListMap entityListMap)
  {
    __entityListMap = entityListMap;
  }

  /// <summary>
  /// Returns null for an unknown group, because EntityListMap.Item returns null on a miss. It
  /// throws if InitEntityListMap was never called.
  /// </summary>
  public EntityMetaDataList GetEntitiesBySynchronizationGroups(string synchronizationGroup)
  {
    return __entityListMap.Item(synchronizationGroup);
  }

  /// <summary>
  /// Looks the name up in the same map as GetEntitiesBySynchronizationGroups, so a publication name
  /// and a group name resolve identically.
  /// </summary>
  public EntityMetaDataList GetEntitiesByPublication(string publicationName)
  {
    return __entityListMap.Item(publicationName);
  }

  public Sybase.Collections.StringList GetSynchronizationGroups()
  {
    return __synchronizationGroups;
  }

  /// <summary>
  /// Returns the very list set by SetSynchronizationGroups.
  /// </summary>
  public Sybase.Collections.StringList GetPublications()
  {
    return __synchronizationGroups;
  }

  public void SetSynchronizationGroups(Sybase.Collections.StringList synchronizationGroups)
  {
    __synchronizationGroups = synchronizationGroups;
  }

  public Sybase.Collections.StringList SynchronizationGroups
  {
    get
    {
      return GetSynchronizationGroups();
    }
    set
    {
      SetSynchronizationGroups(value);
    }
  }

  /// <summary>
  /// Read-only alias that returns the synchronization group list.
  /// </summary>
  public Sybase.Collections.StringList Publications
  {
    get
    {
      return GetSynchronizationGroups();
    }
  }
}
}
