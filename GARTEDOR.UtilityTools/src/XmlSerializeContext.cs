/*
 * Builds an XmlDocument whose root, named by the caller, starts with a "types" child, and hands
 * out sequential numbers for objects and types met during serialization. Both counters start at 0
 * and are incremented before use, so the first object and the first type each get 1, and
 * ObjectIndex or TypeIndex report the last number issued.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace GARTEDOR.UtilityTools
{
    internal class XmlSerializeContext
    {
        private int objectIndex = 0;
        private int typeIndex = 0;
        /// <summary>
        /// Objects are looked up through a fresh ObjectWrapper each time, so every lookup depends
        /// on ObjectWrapper's equality and hashing.
        /// </summary>
        private Dictionary<ObjectWrapper, int> dctObjects = new Dictionary<ObjectWrapper, int>();
        private Dictionary<Type, int> dctTypes = new Dictionary<Type, int>();

        private XmlDocument doc = null;
        private XmlElement typeListElement = null;

        public XmlSerializeContext(string documentName)
        {
            doc = new XmlDocument();
            doc.AppendChild(doc.CreateElement(documentName));

            typeListElement = doc.CreateElement("types");
            doc.DocumentElement.AppendChild(typeListElement);
        }

        public XmlDocument Document { get { return doc; } }

        public XmlElement TypeListElement { get { return typeListElement; } }


        public int ObjectIndex
        {
            get { return objectIndex; }
        }

        public int TypeIndex
        {
            get { return typeIndex; }
        }

        public bool ContainsObject(object obj)
        {
            return dctObjects.ContainsKey(new ObjectWrapper(obj));
        }

        public bool ContainsType(Type type)
        {
            return dctTypes.ContainsKey(type);
        }

        public int IndexOfObject(object obj)
        {
            // Throws KeyNotFoundException for an object never put; check ContainsObject first.
            return dctObjects[new ObjectWrapper(obj)];
        }

        public int IndexOfType(Type type)
        {
            return dctTypes[type];
        }

        public int PutObject(object obj)
        {
            objectIndex++;

            ObjectWrapper wrapper = new ObjectWrapper(obj);
            // Putting the same object again gives it a new, higher number that replaces the
            // earlier one.
            dctObjects[wrapper] = objectIndex;

            return objectIndex;
        }

        public int PutType(Type type)
        {
            typeIndex++;

            dctTypes[type] = typeIndex;
            return typeIndex;
        }


        public IEnumerable<Type> EnvolvedTypes
        {
            get { return dctTypes.Keys; }
        }
    }
}
