// Stand-in for the LINQ to XSD runtime (namespace Xml.Schema.Linq), which no registry here serves:
// a live list over the children of one name, every change made on the XML itself.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Xml.Schema.Linq {
    public class XTypedList<T> : IList<T> where T : XTypedElement, new() {
        private readonly XTypedElement container;

        private readonly ILinqToXsdTypeManager typeManager;

        private readonly XName itemName;

        public XTypedList(XTypedElement container, ILinqToXsdTypeManager typeManager, XName itemName) {
            this.container = container;
            this.typeManager = typeManager;
            this.itemName = itemName;
        }

        /// <summary>A list over the container's children of that name, holding the given items in their place.</summary>
        public static XTypedList<T> Initialize(XTypedElement container, ILinqToXsdTypeManager typeManager, IEnumerable<T> items, XName itemName) {
            XTypedList<T> list = new XTypedList<T>(container, typeManager, itemName);
            XTypedServices.SetList(list, items);
            return list;
        }

        private List<XElement> Elements {
            get {
                return this.container.Untyped.Elements(this.itemName).ToList();
            }
        }

        public T this[int index] {
            get {
                return XTypedServices.ToXTypedElement<T>(this.Elements[index], this.typeManager);
            }
            set {
                this.Elements[index].ReplaceWith(XTypedElement.Detached(value, this.itemName));
            }
        }

        public int Count {
            get {
                return this.Elements.Count;
            }
        }

        public bool IsReadOnly {
            get {
                return false;
            }
        }

        public void Add(T item) {
            this.container.AddChild(XTypedElement.Detached(item, this.itemName));
        }

        public void Insert(int index, T item) {
            List<XElement> elements = this.Elements;
            if (index == elements.Count) {
                this.Add(item);
            }
            else {
                elements[index].AddBeforeSelf(XTypedElement.Detached(item, this.itemName));
            }
        }

        public int IndexOf(T item) {
            return this.Elements.IndexOf(item.Untyped);
        }

        public bool Contains(T item) {
            return this.IndexOf(item) >= 0;
        }

        public bool Remove(T item) {
            int index = this.IndexOf(item);
            if (index < 0) {
                return false;
            }
            this.RemoveAt(index);
            return true;
        }

        public void RemoveAt(int index) {
            this.Elements[index].Remove();
        }

        public void Clear() {
            this.container.Untyped.Elements(this.itemName).Remove();
        }

        public void CopyTo(T[] array, int arrayIndex) {
            foreach (T item in this) {
                array[arrayIndex++] = item;
            }
        }

        public IEnumerator<T> GetEnumerator() {
            foreach (XElement element in this.Elements) {
                yield return XTypedServices.ToXTypedElement<T>(element, this.typeManager);
            }
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return this.GetEnumerator();
        }
    }
}
