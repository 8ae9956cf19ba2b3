/*
 * Part of the host stand-in: stands in for what all of the host's model objects share
 * (ValleNix: ICADdyObject, ICADdyChild, ICADdyParent, ICADdyOpObject, ICADdyUserAttributes), the
 * class objects, the object list and the user attribute instances.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using CADDYDATATYPESLib;
using ValleNix;

namespace HostStandIn
{
    // The common part of every model object: id, class, parent, children and user attributes. The
    // ICADdyParent members are here; only the classes that declare ICADdyParent hand them out.
    public abstract class ModelObject : ICADdyObject, ICADdyChild, ICADdyOpObject, ICADdyUserAttributes
    {
        readonly List<ModelObject> children = new List<ModelObject>();
        readonly List<UserAttInst> attributes = new List<UserAttInst>();

        protected ModelObject(ModelManager model, string className)
        {
            Model = model;
            ClassName = className;
            Id = model.Register(this);
        }

        public ModelManager Model { get; }
        public int Id { get; }
        public string ClassName { get; }
        public ModelObject ParentObject { get; private set; }
        public IReadOnlyList<ModelObject> Children => children;
        public IReadOnlyList<UserAttInst> Attributes => attributes;

        // The value of the first attribute of that type name, or null.
        public string GetAttribute(string name)
        {
            return attributes.FirstOrDefault(a => a.Type.Name == name)?.ValueAsString;
        }

        // A parentless copy of this object (without its children and attributes).
        protected virtual ModelObject CopyShape() => throw new NotSupportedException();

        public ICADdyObject Copy()
        {
            ModelObject copy = CopyShape();
            foreach (UserAttInst a in attributes.Where(a => a.Type.CopyWithOwner != 0))
                copy.attributes.Add(new UserAttInst(a.Type, a.ValueAsString));
            foreach (ModelObject child in children)
                copy.AddChild((ModelObject)child.Copy());
            return copy;
        }

        public void Delete()
        {
            ParentObject?.RemoveChild(this);
            Model.Forget(this);
        }

        public object get_Value(string sPropertyName) => throw new NotSupportedException();
        public void set_Value(string sPropertyName, object pvValue) => throw new NotSupportedException();
        public CADdyClass ClassInfo => Model.FindClassByName(ClassName);

        public ICADdyParent Parent => ParentObject as ICADdyParent;

        public void Add(ICADdyChild child)
        {
            AddChild((ModelObject)child);
        }

        public void Remove(ICADdyChild child)
        {
            if (child is ModelObject c && c.ParentObject == this)
                RemoveChild(c);
        }

        public void ScanTree(ICADdyScanTreeEventSink sink)
        {
            Scan(sink, null);
        }

        public void ScanTreeKindOf(ICADdyScanTreeEventSink sink, CADdyClass cls)
        {
            Scan(sink, cls.Name);
        }

        // Appends the child; a child that has a parent is moved.
        internal void AddChild(ModelObject child)
        {
            child.ParentObject?.RemoveChild(child);
            children.Add(child);
            child.ParentObject = this;
        }

        void RemoveChild(ModelObject child)
        {
            children.Remove(child);
            child.ParentObject = null;
        }

        // Depth first, each child before its own children.
        void Scan(ICADdyScanTreeEventSink sink, string className)
        {
            foreach (ModelObject child in children.ToList())
            {
                if (className == null || child.ClassName == className)
                    sink.OnScanTree(child);
                child.Scan(sink, className);
            }
        }

        public void AddUserAttString(CADdyUserAttTypeString type, string value, out CADdyOpUserAttInstString inst)
        {
            UserAttInst a = new UserAttInst((UserAttType)type, value);
            attributes.Add(a);
            inst = a;
        }

        public void RemoveUserAttribute(ICADdyOpUserAttInst inst)
        {
            attributes.Remove(inst as UserAttInst);
        }

        public CADdyOpUserAttInstances OpUserAttInstances => new UserAttInstances(attributes);

        public void AddUserAttReal(CADdyUserAttTypeReal type, double value, out CADdyOpUserAttInstReal inst) => throw new NotSupportedException();
        public void AddUserAttFile(CADdyUserAttTypeFile type, CADdyFileName file, out CADdyOpUserAttInstFile inst) => throw new NotSupportedException();
        public void RemoveUserAttributeByValue(ICADdyUserAttType type, string value) => throw new NotSupportedException();
    }

    public class ClassInfo : CADdyClass
    {
        public ClassInfo(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public class OpObjectList : CADdyOpObjectList
    {
        readonly List<ICADdyOpObject> items = new List<ICADdyOpObject>();

        public OpObjectList(IEnumerable<ICADdyOpObject> objects = null)
        {
            if (objects != null)
                items.AddRange(objects);
        }

        public IEnumerator GetEnumerator() => items.ToList().GetEnumerator();
        public void Add(ICADdyOpObject obj) => items.Add(obj);
        public int Count => items.Count;
        public ICADdyOpObject this[int index] => items[index - 1];
    }

    public class UserAttType : CADdyUserAttTypeString, ICADdyUserAttType
    {
        public UserAttType(string name, int copyWithOwner)
        {
            Name = name;
            CopyWithOwner = copyWithOwner;
        }

        public string Name { get; }
        public int CopyWithOwner { get; set; }
    }

    public class UserAttInst : CADdyOpUserAttInstString, ICADdyOpUserAttInst
    {
        public UserAttInst(UserAttType type, string value)
        {
            Type = type;
            ValueAsString = value;
        }

        public UserAttType Type { get; }
        public ICADdyUserAttType UserAttType => Type;
        public string ValueAsString { get; set; }
    }

    // The attribute instances of an object, counted from 1; null past the end.
    public class UserAttInstances : CADdyOpUserAttInstances
    {
        readonly List<UserAttInst> items;

        public UserAttInstances(List<UserAttInst> items)
        {
            this.items = items;
        }

        public ICADdyOpUserAttInst this[int index] => index >= 1 && index <= items.Count ? items[index - 1] : null;
    }
}
