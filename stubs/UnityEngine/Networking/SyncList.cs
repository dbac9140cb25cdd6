// Stand-in for the UNET package's synchronized lists (UnityEngine.Networking.SyncList<T> and its bool, int, float, string and uint lists): a working list that tells its Callback of each change. With no peers, a change is sent to no one.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.Networking
{
    public abstract partial class SyncList<T> : IList<T>
    {
        public delegate void SyncListChanged(Operation op, int itemIndex);

        public enum Operation
        {
            OP_ADD,
            OP_CLEAR,
            OP_INSERT,
            OP_REMOVE,
            OP_REMOVEAT,
            OP_SET,
            OP_DIRTY,
        }

        readonly List<T> m_Objects = new List<T>();
        NetworkBehaviour m_Behaviour;
        int m_CmdHash;
        internal IntPtr m_Ptr;

        internal SyncList(nuint handle) { m_Ptr = (IntPtr)handle; }

        public int Count => m_Objects.Count;
        public bool IsReadOnly => false;
        public SyncListChanged Callback { get; set; }

        public abstract void SerializeItem(NetworkWriter writer, T item);
        public abstract T DeserializeItem(NetworkReader reader);

        public void InitializeBehaviour(NetworkBehaviour beh, int cmdHash)
        {
            m_Behaviour = beh;
            m_CmdHash = cmdHash;
        }

        /// <summary>
        /// This stub drops the item and always calls Callback, while the behaviour and hash stored
        /// by InitializeBehaviour are never read. UNET uses them to serialize the change with
        /// SerializeItem and send it to clients, and calls Callback itself only on a host.
        /// </summary>
        public void SendMsg(Operation op, int itemIndex, T item) => Callback?.Invoke(op, itemIndex);
        public void SendMsg(Operation op, int itemIndex) => SendMsg(op, itemIndex, default);

        // Applies a change a peer sent: the operation, the index and, where the operation carries one, the item.
        public void HandleMsg(NetworkReader reader)
        {
            var op = (Operation)reader.ReadByte();
            // This stub reads the index as a fixed four-byte Int32, unlike UNET, which reads it as
            // a packed variable-length integer.
            int itemIndex = reader.ReadInt32();
            switch (op)
            {
                case Operation.OP_ADD:
                    m_Objects.Add(DeserializeItem(reader));
                    break;
                case Operation.OP_CLEAR:
                    m_Objects.Clear();
                    break;
                case Operation.OP_INSERT:
                    m_Objects.Insert(itemIndex, DeserializeItem(reader));
                    break;
                case Operation.OP_REMOVE:
                    m_Objects.Remove(DeserializeItem(reader));
                    break;
                case Operation.OP_REMOVEAT:
                    m_Objects.RemoveAt(itemIndex);
                    break;
                case Operation.OP_SET:
                case Operation.OP_DIRTY:
                    m_Objects[itemIndex] = DeserializeItem(reader);
                    break;
            }
            Callback?.Invoke(op, itemIndex);
        }

        public void AddInternal(T item) => m_Objects.Add(item);

        public void Add(T item)
        {
            m_Objects.Add(item);
            SendMsg(Operation.OP_ADD, m_Objects.Count - 1, item);
        }

        public void Clear()
        {
            m_Objects.Clear();
            SendMsg(Operation.OP_CLEAR, 0);
        }

        public bool Contains(T item) => m_Objects.Contains(item);
        public void CopyTo(T[] array, int index) => m_Objects.CopyTo(array, index);
        public int IndexOf(T item) => m_Objects.IndexOf(item);

        public void Insert(int index, T item)
        {
            m_Objects.Insert(index, item);
            SendMsg(Operation.OP_INSERT, index, item);
        }

        public bool Remove(T item)
        {
            bool removed = m_Objects.Remove(item);
            if (removed)
                SendMsg(Operation.OP_REMOVE, 0, item);
            return removed;
        }

        public void RemoveAt(int index)
        {
            m_Objects.RemoveAt(index);
            SendMsg(Operation.OP_REMOVEAT, index);
        }

        public void Dirty(int index) => SendMsg(Operation.OP_DIRTY, index, m_Objects[index]);

        public T this[int i]
        {
            get => m_Objects[i];
            set
            {
                m_Objects[i] = value;
                SendMsg(Operation.OP_SET, i, value);
            }
        }

        public List<T>.Enumerator GetEnumerator() => m_Objects.GetEnumerator();
        public IEnumerator<T> GetGenericEnumerator() => m_Objects.GetEnumerator();

        IEnumerator<T> IEnumerable<T>.GetEnumerator() => GetGenericEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetGenericEnumerator();
    }

    public partial class SyncListBool : SyncList<bool>
    {
        internal SyncListBool(nuint handle) : base(handle) { }
        internal unsafe SyncListBool(nuint handle, long* args) : this(handle) { }

        public override void SerializeItem(NetworkWriter writer, bool item) => writer.Write(item);
        public override bool DeserializeItem(NetworkReader reader) => reader.ReadBoolean();
    }

    public partial class SyncListInt : SyncList<int>
    {
        internal SyncListInt(nuint handle) : base(handle) { }
        internal unsafe SyncListInt(nuint handle, long* args) : this(handle) { }

        public override void SerializeItem(NetworkWriter writer, int item) => writer.Write(item);
        public override int DeserializeItem(NetworkReader reader) => reader.ReadInt32();
    }

    public partial class SyncListFloat : SyncList<float>
    {
        internal SyncListFloat(nuint handle) : base(handle) { }
        internal unsafe SyncListFloat(nuint handle, long* args) : this(handle) { }

        public override void SerializeItem(NetworkWriter writer, float item) => writer.Write(item);
        public override float DeserializeItem(NetworkReader reader) => reader.ReadSingle();
    }

    public partial class SyncListString : SyncList<string>
    {
        internal SyncListString(nuint handle) : base(handle) { }
        internal unsafe SyncListString(nuint handle, long* args) : this(handle) { }

        public override void SerializeItem(NetworkWriter writer, string item) => writer.Write(item);
        public override string DeserializeItem(NetworkReader reader) => reader.ReadString();
    }

    public partial class SyncListUInt : SyncList<uint>
    {
        internal SyncListUInt(nuint handle) : base(handle) { }
        internal unsafe SyncListUInt(nuint handle, long* args) : this(handle) { }

        public override void SerializeItem(NetworkWriter writer, uint item) => writer.Write(item);
        public override uint DeserializeItem(NetworkReader reader) => reader.ReadUInt32();
    }
}
