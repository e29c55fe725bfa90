/*
 * Marks a class with an ExecutionContext value and a caching flag, both fixed when the attribute
 * is applied. It only holds data, which is read back through its two read-only properties.
 */
using System;

namespace Sage.Environment.Verification
{
  /// <summary>
  /// This attribute lets you conditionally activate or ignore system checks (those classes that derive
  /// from the SystemCheck class) depending upon the work being perfomed by the verification context.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
  public sealed class ExecutionContextConditionAttribute : Attribute
  {
    /// <summary>
    /// This overload leaves DisableCaching at false.
    /// </summary>
    public ExecutionContextConditionAttribute(ExecutionContext executionContext)
    {
      this._executionContext = executionContext;
    }

    /// <summary>
    /// Lets a class set DisableCaching explicitly alongside the context.
    /// </summary>
    public ExecutionContextConditionAttribute(ExecutionContext executionContext, bool disableCaching)
    {
      this._executionContext = executionContext;
      this._disableCaching = disableCaching;
    }

    public ExecutionContext ExecutionContext
    {
      get { return _executionContext; }
    }

    public bool DisableCaching
    {
      get { return this._disableCaching; }
    }

    private readonly ExecutionContext _executionContext;
    private readonly bool _disableCaching;
  }
}
