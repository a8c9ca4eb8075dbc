// Stand-in for db4o: the container behind OpenFile. It holds the stored objects in memory and on
// each commit writes them, field by field, to the file; opening the file reads them back. Fields
// marked [NonSerialized] and event or delegate fields are left out. Objects reached from several
// stored objects are written once and come back shared.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;

namespace Db4objects.Db4o
{
    internal sealed class FileContainer : IObjectContainer
    {
        private class ObjectSet : IObjectSet
        {
            private readonly List<object> items;

            internal ObjectSet(List<object> items)
            {
                this.items = items;
            }

            public int Count
            {
                get { return items.Count; }
            }

            public object this[int index]
            {
                get { return items[index]; }
            }

            public IEnumerator GetEnumerator()
            {
                return items.GetEnumerator();
            }
        }

        private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        private readonly string path;
        private List<object> objects;

        internal FileContainer(string path)
        {
            this.path = path;
            if (!File.Exists(path))
            {
                objects = new List<object>();
                Commit();
            }
            objects = Load();
        }

        public void Store(object obj)
        {
            // Only objects passed here go into the list that queries search; objects reached
            // through their fields are written with them but are not found by Query or
            // QueryByExample. db4o, by contrast, stores and finds them as objects of their own.
            // Calling Store again on a stored object does nothing here, yet every change to it is
            // written at the next Commit, whereas db4o writes such changes only when the object is
            // stored again.
            if (IndexOf(obj) < 0) objects.Add(obj);
        }

        public void Delete(object obj)
        {
            int i = IndexOf(obj);
            if (i >= 0) objects.RemoveAt(i);
        }

        public void Commit()
        {
            string temp = path + ".tmp";
            using (BinaryWriter writer = new BinaryWriter(File.Create(temp)))
            {
                Dictionary<object, int> ids = new Dictionary<object, int>(new ReferenceComparer());
                writer.Write(objects.Count);
                foreach (object obj in objects)
                {
                    Write(writer, obj, ids);
                }
            }
            if (File.Exists(path)) File.Delete(path);
            File.Move(temp, path);
        }

        public void Rollback()
        {
            objects = Load();
        }

        public bool Close()
        {
            Commit();
            return true;
        }

        public IObjectSet QueryByExample(object template)
        {
            List<object> found = new List<object>();
            foreach (object obj in objects)
            {
                if (template == null || (template.GetType().IsInstanceOfType(obj) && Matches(template, obj))) found.Add(obj);
            }
            return new ObjectSet(found);
        }

        public IList<T> Query<T>()
        {
            return Query<T>(null);
        }

        public IList<T> Query<T>(Predicate<T> match)
        {
            List<T> found = new List<T>();
            foreach (object obj in objects)
            {
                if (obj is T && (match == null || match((T)obj))) found.Add((T)obj);
            }
            return found;
        }

        private int IndexOf(object obj)
        {
            for (int i = 0; i < objects.Count; i++)
            {
                if (ReferenceEquals(objects[i], obj)) return i;
            }
            return -1;
        }

        private static bool Matches(object template, object obj)
        {
            foreach (FieldInfo field in Fields(template.GetType()))
            {
                object value = field.GetValue(template);
                // Only fields holding strings, primitives, enums, decimals or DateTime values
                // constrain a match here; a field holding another object or an array is ignored,
                // whereas db4o compares such members as nested templates.
                if (value == null || !IsValue(value.GetType())) continue;
                if (value.GetType().IsValueType && value.Equals(Activator.CreateInstance(value.GetType()))) continue;
                if (!value.Equals(field.GetValue(obj))) return false;
            }
            return true;
        }

        private static bool IsValue(Type type)
        {
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime);
        }

        private static List<FieldInfo> Fields(Type type)
        {
            List<FieldInfo> fields = new List<FieldInfo>();
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(Flags))
                {
                    if (!f.IsNotSerialized && !typeof(Delegate).IsAssignableFrom(f.FieldType) && !f.FieldType.IsPointer) fields.Add(f);
                }
            }
            return fields;
        }

        private static string Key(FieldInfo field)
        {
            return field.DeclaringType.Name + "." + field.Name;
        }

        // Tags: 0 null, 1 earlier object, 2 string, 3 DateTime, 4 decimal, 5 enum or primitive, 6 array, 7 object.
        private static void Write(BinaryWriter writer, object value, Dictionary<object, int> ids)
        {
            if (value == null)
            {
                writer.Write((byte)0);
                return;
            }
            Type type = value.GetType();
            int id;
            if (!type.IsValueType && ids.TryGetValue(value, out id))
            {
                writer.Write((byte)1);
                writer.Write(id);
            }
            else if (value is string)
            {
                writer.Write((byte)2);
                writer.Write((string)value);
            }
            else if (value is DateTime)
            {
                writer.Write((byte)3);
                writer.Write(((DateTime)value).ToBinary());
            }
            else if (value is decimal)
            {
                writer.Write((byte)4);
                writer.Write((decimal)value);
            }
            else if (type.IsPrimitive || type.IsEnum)
            {
                writer.Write((byte)5);
                writer.Write(type.AssemblyQualifiedName);
                writer.Write(Convert.ToString(type.IsEnum ? Convert.ChangeType(value, Enum.GetUnderlyingType(type)) : value, System.Globalization.CultureInfo.InvariantCulture));
            }
            else if (type.IsArray)
            {
                ids.Add(value, ids.Count);
                Array array = (Array)value;
                writer.Write((byte)6);
                writer.Write(type.GetElementType().AssemblyQualifiedName);
                writer.Write(array.Length);
                foreach (object item in array)
                {
                    Write(writer, item, ids);
                }
            }
            else
            {
                if (!type.IsValueType) ids.Add(value, ids.Count);
                List<FieldInfo> fields = Fields(type);
                writer.Write((byte)7);
                writer.Write(type.AssemblyQualifiedName);
                writer.Write(fields.Count);
                foreach (FieldInfo field in fields)
                {
                    writer.Write(Key(field));
                    Write(writer, field.GetValue(value), ids);
                }
            }
        }

        private List<object> Load()
        {
            List<object> loaded = new List<object>();
            using (BinaryReader reader = new BinaryReader(File.OpenRead(path)))
            {
                List<object> ids = new List<object>();
                int count = reader.ReadInt32();
                for (int i = 0; i < count; i++)
                {
                    loaded.Add(Read(reader, ids));
                }
            }
            return loaded;
        }

        private static object Read(BinaryReader reader, List<object> ids)
        {
            switch (reader.ReadByte())
            {
                case 0:
                    return null;
                case 1:
                    return ids[reader.ReadInt32()];
                case 2:
                    return reader.ReadString();
                case 3:
                    return DateTime.FromBinary(reader.ReadInt64());
                case 4:
                    return reader.ReadDecimal();
                case 5:
                {
                    Type type = Type.GetType(reader.ReadString(), true);
                    string text = reader.ReadString();
                    return type.IsEnum
                        ? Enum.ToObject(type, Convert.ChangeType(text, Enum.GetUnderlyingType(type), System.Globalization.CultureInfo.InvariantCulture))
                        : Convert.ChangeType(text, type, System.Globalization.CultureInfo.InvariantCulture);
                }
                case 6:
                {
                    Array array = Array.CreateInstance(Type.GetType(reader.ReadString(), true), reader.ReadInt32());
                    ids.Add(array);
                    for (int i = 0; i < array.Length; i++)
                    {
                        array.SetValue(Read(reader, ids), i);
                    }
                    return array;
                }
                default:
                {
                    Type type = Type.GetType(reader.ReadString(), true);
                    object obj = FormatterServices.GetUninitializedObject(type);
                    if (!type.IsValueType) ids.Add(obj);
                    Dictionary<string, FieldInfo> fields = new Dictionary<string, FieldInfo>();
                    foreach (FieldInfo field in Fields(type))
                    {
                        fields[Key(field)] = field;
                    }
                    int count = reader.ReadInt32();
                    for (int i = 0; i < count; i++)
                    {
                        FieldInfo field;
                        string key = reader.ReadString();
                        object value = Read(reader, ids);
                        if (fields.TryGetValue(key, out field)) field.SetValue(obj, value);
                    }
                    return obj;
                }
            }
        }

        private class ReferenceComparer : IEqualityComparer<object>
        {
            public new bool Equals(object x, object y)
            {
                return ReferenceEquals(x, y);
            }

            public int GetHashCode(object obj)
            {
                return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
            }
        }
    }
}
