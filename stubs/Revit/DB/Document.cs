// Stand-in for the Revit host API (Autodesk.Revit.DB.Document, Transaction, Parameter,
// FilteredElementCollector): an in-memory document whose changes happen inside transactions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();
        private int _nextId = 1;

        public Document()
        {
            Create = new Creation.Document(this);
        }

        /// <summary>
        /// Settable here, unlike Revit, where Document.ActiveView is read-only and the active view
        /// is changed through UIDocument.
        /// </summary>
        public View ActiveView { get; set; }

        public Creation.Document Create { get; }

        /// <summary>True while a transaction is open.</summary>
        public bool IsModifiable { get; internal set; }

        /// <summary>Stand-in only: puts an element into the document and gives it an id.</summary>
        public T AddElement<T>(T element) where T : Element
        {
            element.Id = new ElementId(_nextId++);
            element.Document = this;
            _elements.Add(element);
            return element;
        }

        public Element GetElement(ElementId id) => _elements.FirstOrDefault(e => e.Id.Equals(id));

        internal IEnumerable<Element> Elements => _elements;

        internal void CheckModifiable()
        {
            if (!IsModifiable) throw new InvalidOperationException("Modification of the document is forbidden outside a transaction.");
        }
    }

    public enum TransactionStatus
    {
        Uninitialized,
        Started,
        Committed,
        RolledBack
    }

    public class Transaction : IDisposable
    {
        private readonly Document _document;

        public Transaction(Document document, string name)
        {
            _document = document;
        }

        public TransactionStatus Status { get; private set; } = TransactionStatus.Uninitialized;

        public TransactionStatus Start()
        {
            if (_document.IsModifiable) throw new InvalidOperationException("A transaction is already open.");
            _document.IsModifiable = true;
            return Status = TransactionStatus.Started;
        }

        public TransactionStatus Commit()
        {
            _document.IsModifiable = false;
            return Status = TransactionStatus.Committed;
        }

        public TransactionStatus RollBack()
        {
            _document.IsModifiable = false;
            return Status = TransactionStatus.RolledBack;
        }

        public void Dispose()
        {
            if (Status == TransactionStatus.Started) RollBack();
        }
    }

    public class Parameter
    {
        private readonly Element _owner;
        private object _value;

        internal Parameter(Element owner)
        {
            _owner = owner;
        }

        public bool HasValue => _value != null;

        /// <summary>
        /// Revit's Set returns false when the value's type does not fit the parameter's storage
        /// type; this stub stores any string or integer and returns true.
        /// </summary>
        public bool Set(string value) => SetValue(value);

        public bool Set(int value) => SetValue(value);

        /// <summary>
        /// Unlike Revit, which gives null from AsString on an integer parameter, this stub gives
        /// the integer's text.
        /// </summary>
        public string AsString() => _value?.ToString();

        public int AsInteger() => _value is int i ? i : 0;

        private bool SetValue(object value)
        {
            _owner.Document?.CheckModifiable();
            _value = value;
            return true;
        }
    }

    public class FilteredElementCollector : IEnumerable<Element>
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        public IEnumerator<Element> GetEnumerator() => _elements.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
