// Part of the plain stand-in for the CAD host's model server: the user attribute types it makes, the
// attribute instances it attaches, and the attribute event that Notify raises.
namespace ModelServerStandIn
{
    using CADDYMODELLib;

    public abstract class UserAttType : ICADdyUserAttType
    {
        protected UserAttType(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public class UserAttTypeString : UserAttType, CADdyUserAttTypeString
    {
        public UserAttTypeString(string name) : base(name)
        {
        }
    }

    public class UserAttTypeReal : UserAttType, CADdyUserAttTypeReal
    {
        public UserAttTypeReal(string name) : base(name)
        {
        }
    }

    public class UserAttTypeFile : UserAttType, CADdyUserAttTypeFile
    {
        public UserAttTypeFile(string name) : base(name)
        {
        }
    }

    public class UserAttInst : CADdyOpUserAttInstString, CADdyOpUserAttInstReal, CADdyOpUserAttInstFile
    {
        public UserAttInst(ICADdyUserAttType type, object value)
        {
            Type = type;
            Value = value;
        }

        public ICADdyUserAttType Type { get; }

        public object Value { get; }
    }

    public class AttributeEvent : CADdyAttributeEvent
    {
        public AttributeEvent(string name, object data)
        {
            Name = name;
            Data = data;
        }

        public string Name { get; }

        public object Data { get; }
    }
}
