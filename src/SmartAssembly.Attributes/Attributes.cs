using System;

namespace SmartAssembly.Attributes
{
    /// <summary>
    /// When decorating a method with this attribute, SmartAssembly will not capture variables for the method or for the anonymous methods contained within it.
    /// </summary>
    [AttributeUsage (AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Constructor | AttributeTargets.Method)]
    public sealed class DoNotCaptureVariablesAttribute : System.Attribute
    {
      /// <summary>
      /// Constructor
      /// </summary>
      public DoNotCaptureVariablesAttribute ()
      {
      }
    }

    /// <summary>
    /// When decorating a class or struct with this attribute, the class  will not be obfuscated, pruned, private IL members will not be optimized, and all fields will not be Optimized. This attribute is inherited.
    /// </summary>
    [DoNotPrune]
    [DoNotObfuscate]
    [AttributeUsage (AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Field, Inherited = true)]
    public sealed class DoNotCaptureAttribute : System.Attribute
    {
      /// <summary>
      /// Constructor
      /// </summary>
      public DoNotCaptureAttribute ()
      {
      }
    }

    /// <summary>
    /// When decorating a class, struct, enum, method, field, interface, delegate or assembly with this attribute, SmartAssembly will not rename this entity. It will only prune it, if it is unused.
    /// </summary>
    [AttributeUsage (AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Delegate)]
    public sealed class DoNotObfuscateAttribute : System.Attribute
    {
      /// <summary>
      /// Constructor
      /// </summary>
      public DoNotObfuscateAttribute ()
      {
      }
    }

    /// <summary>
    ///  When decorating a class, enum, interface or struct with this attribute, SmartAssembly will not rename the type. It will only prune it, if it is unused. This attribute is inherited.
    /// </summary>
    [AttributeUsage (AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface)]
    public sealed class DoNotObfuscateTypeAttribute : System.Attribute
    {
      /// <summary>
      /// Constructor
      /// </summary>
      public DoNotObfuscateTypeAttribute ()
      {
      }
    }

    /// <summary>
    /// When decorating an Assembly, Module, Class, Struct, Enum, Constructor, Method, Property, Field, Event, Interface or Parameter with this attribute, this entity will, obfuscated, but never pruned. This attribute is inherited.
    /// </summary>
    [AttributeUsage (AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Interface | AttributeTargets.Parameter | AttributeTargets.Delegate)]
    public sealed class DoNotPruneAttribute : System.Attribute
    {
      /// <summary>
      /// Constructor
      /// </summary>
      public DoNotPruneAttribute ()
      {
      }
    }

    /// <summary>
    /// When decorating a class, enum, interface or struct with this attribute, this type will, obfuscated, but never pruned. This attribute is inherited.
    /// </summary>
    [AttributeUsage (AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface)]
    public sealed class DoNotPruneTypeAttribute : System.Attribute
    {
      /// <summary>
      /// Constructor
      /// </summary>
      public DoNotPruneTypeAttribute ()
      {
      }
    }

    /// <summary>
    /// When decorating a class with this attribute, the class will not be sealed.
    /// </summary>
    [AttributeUsage (AttributeTargets.Class)]
    public sealed class DoNotSealTypeAttribute : System.Attribute
    {
      /// <summary>
      /// Constructor
      /// </summary>
      public DoNotSealTypeAttribute ()
      {
      }
    }

    /// <summary>
    /// When decorating a method with this attribute, SmartAssembly will add an inline exception reporting proxy, like this one:
    /// <code>
    /// <para>try</para>
    /// <para>{</para>
    /// <para>&#160;&#160;&#160;&#160;    // Original code</para>
    /// <para>}</para>
    /// <para>catch (Exception ex)</para>
    /// <para>{</para>
    /// <para>&#160;&#160;&#160;&#160;    classB.ReportException(ex);</para>
    /// <para>&#160;&#160;&#160;&#160;    // throw; may be added here</para>
    /// <para>}</para>
    /// </code>
    /// <para></para>
    /// This attribute may only be applied to methods. When decorating a constructor in a class, do not add this attribute, this class cannot be pruned.
    /// </summary>
    [AttributeUsage (AttributeTargets.Method)]
    public sealed class ReportExceptionAttribute : System.Attribute
    {
      /// <summary>
      /// Constructor
      /// </summary>
      public ReportExceptionAttribute ()
      {
      }
    }

    /// <summary>
    /// When decorating a method with this attribute, SmartAssembly will add a method calling ReportUsage method.
    /// </summary>
    [AttributeUsage (AttributeTargets.Constructor | AttributeTargets.Method)]
    public class ReportUsageAttribute : System.Attribute
    {
      /// <summary>
      /// Constructor
      /// </summary>
      public ReportUsageAttribute ()
      {
      }

      /// <summary>
      /// Constructor
      /// </summary>
      /// <param name="featureName"></param>
      public ReportUsageAttribute (string featureName)
      {
      }
    }

    /// <summary>
    /// When decorating a class, struct, constructor or method with this attribute, SmartAssembly will attempt to obfuscate the control flow of the constructors and methods within this entity.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class|AttributeTargets.Struct|AttributeTargets.Constructor|AttributeTargets.Method)]
    public sealed class ObfuscateControlFlowAttribute : System.Attribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ObfuscateControlFlowAttribute()
        {
        }
    }

    /// <summary>
    /// When decorating a class, struct, constructor or method with this attribute, SmartAssembly will not attempt to obfuscate the control flow of the constructors and methods within this entity.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class|AttributeTargets.Struct|AttributeTargets.Constructor|AttributeTargets.Method)]
    public sealed class DoNotObfuscateControlFlowAttribute : System.Attribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DoNotObfuscateControlFlowAttribute ()
        {
        }
    }

    /// <summary>
    /// When decorating a class, struct, enum, method, field or interface with this attribute, SmartAssembly will rename this entity using the new name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Interface)]
    public sealed class ObfuscateToAttribute : System.Attribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="newName"></param>
        public ObfuscateToAttribute(string newName)
        {
        }
    }

    /// <summary>
    /// When decorating a class, struct, enum or interface with this attribute, SmartAssembly will rename the entities namespace using the new name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface)]
    public sealed class ObfuscateNamespaceToAttribute : System.Attribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="newName"></param>
        public ObfuscateNamespaceToAttribute(string newName)
        {
        }
    }

    /// <summary>
    /// When decorating a class, struct, constructor or method with this attribute, no string in the entity will be encoded by SmartAssembly. All strings contained within this entities scope will be ignored. This attribute is inherited.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Constructor | AttributeTargets.Method)]
    public sealed class DoNotEncodeStringsAttribute : System.Attribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DoNotEncodeStringsAttribute()
        {
        }
    }

    /// <summary>
    /// When decorating a class, struct, constructor or method with this attribute, all strings in the entity will be encoded by SmartAssembly. This attribute is inherited.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Constructor | AttributeTargets.Method)]
    public sealed class EncodeStringsAttribute : System.Attribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EncodeStringsAttribute()
        {
        }
    }

    /// <summary>
    /// When decorating an assembly, module, class, struct, constructor or method with this attribute, any field or property that is a member of this class will not be replaced with the MemberRefsProxy class. member references will be made as usual.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Constructor | AttributeTargets.Method)]
    public sealed class ExcludeFromMemberRefsProxyAttribute : System.Attribute
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ExcludeFromMemberRefsProxyAttribute()
        {
        }
    }
}
