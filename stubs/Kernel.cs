// Stand-in for the host runtime's kernel: the plug-in and handler types, and a plain tag table
// that the screen's tag wrapper, property writes and runtime references all read and write.
using System;
using System.Collections.Generic;
using System.Linq;
using Kernel.Logic.ScriptsNamespace.ScriptClasses;
using Kernel.Tag;

namespace Kernel.Logic
{
    public interface IDocumentLogic { }

    public interface ILogicalUnit { }

    public delegate void ScreenTagChangingHandler(String screenTag);

    public delegate void ScreenTagChangedHandler(String screenTag);
}

namespace Kernel.Tag
{
    public interface ITagProperty
    {
        /// <summary>
        /// The runtime reference: "T1" for the tag's value, "T1.Quality" for a member.
        /// </summary>
        String Name { get; }

        Object Value { get; set; }
    }

    public class TagProperty : ITagProperty
    {
        private readonly Type m_Type;

        private Object m_Value;

        public TagProperty(String name, Object value)
        {
            Name = name;
            m_Type = value.GetType();
            m_Value = value;
        }

        public String Name { get; }

        /// <summary>
        /// A written value is converted to the type the property was created with.
        /// </summary>
        public Object Value
        {
            get { return m_Value; }
            set { m_Value = Convert.ChangeType(value, m_Type); }
        }
    }

    public static class SVTags
    {
        private static readonly Dictionary<String, ITagProperty> s_Properties = new Dictionary<String, ITagProperty>();

        /// <summary>
        /// Adds a String tag, addressed by the last '/' segment of its full name (a tag of the
        /// same name is replaced), and returns a wrapper bound to it.
        /// </summary>
        public static ScriptTagWrapper Add(String fullName, String value, String initialValue, String description, String quality, Boolean retentiveValue, Int32 opcAccess)
        {
            String name = fullName.Split('/').Last();
            var properties = new[]
            {
                new TagProperty(name, value),
                new TagProperty(name + ".Name", name),
                new TagProperty(name + ".InitialValue", initialValue),
                new TagProperty(name + ".Description", description),
                new TagProperty(name + ".Quality", quality),
                new TagProperty(name + ".RetentiveValue", retentiveValue),
                new TagProperty(name + ".OpcAccess", opcAccess)
            };
            foreach (var property in properties)
                s_Properties[property.Name] = property;
            return new ScriptTagWrapper(fullName, properties[0]);
        }

        public static ITagProperty Find(String reference)
        {
            ITagProperty property;
            if (!s_Properties.TryGetValue(reference, out property))
                throw new KeyNotFoundException("Unknown tag or property: " + reference);
            return property;
        }

        public static void ChangeTagProperty(String path, Object value)
        {
            Find(path).Value = value;
        }
    }
}

namespace Kernel.Tag.TagExpressions
{
    public class ScreenTagItem
    {
        /// <summary>
        /// Returns the runtime reference for "T1" or "T1.Member": that tag property itself.
        /// </summary>
        public static Object NormalizeRuntimeCall(String reference)
        {
            return SVTags.Find(reference);
        }
    }
}

namespace Kernel.Logic.ScriptsNamespace.ScriptClasses
{
    public class ScriptTagWrapper
    {
        /// <summary>
        /// Bound to no tag: its name is null and reading it throws.
        /// </summary>
        public static readonly ScriptTagWrapper Default = new ScriptTagWrapper(null, null);

        private readonly ITagProperty m_Property;

        public ScriptTagWrapper(String name, ITagProperty property)
        {
            _Name = name;
            m_Property = property;
        }

        /// <summary>
        /// The tag's full name, such as "Plant/Line1/T1", with the member appended on a member.
        /// </summary>
        public String _Name { get; }

        public Object Value
        {
            get { return m_Property.Value; }
            set { m_Property.Value = value; }
        }

        public ScriptTagWrapper GetMember(String member)
        {
            return new ScriptTagWrapper(_Name + member, SVTags.Find(m_Property.Name + member));
        }

        /// <summary>
        /// A wrapper stands for one property, so every index gives that property.
        /// </summary>
        public ITagProperty GetSubscribedProperty(Int32 index)
        {
            return m_Property;
        }
    }
}
