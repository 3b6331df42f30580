/*
 * Base telegram with a process-wide type registry. Write puts the TlgTypeName string first, then
 * Id and Data, then subclass fields. Read takes the name, looks up the registered factory, creates
 * an instance and lets it deserialize the rest. Subclasses override Serialize and Deserialize as a
 * matching pair and call base first.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Reflection;

namespace dk.welvelio.Sockets.Remoting.Tlgs
{
    public abstract class Tlg
    {
        /// <summary>
        /// Taken from a process-wide counter for new telegrams and replaced by the sender's value
        /// on Deserialize.
        /// </summary>
        public long Id { get; private set; }
        public byte[] Data { get; protected set; }

        private static Dictionary<string, ITlgFactory> factories = new Dictionary<string, ITlgFactory>();
        private static long tlgIdx = 0;
        private static ITlgFactory unknownFactory = new TlgFactory(() => { return new UnknownTlg(); });

        public static void RegisterTlgFactory(ITlgFactory factory)
        {
            lock (factories)
            {
                // Creates one instance only to learn its type name, which also uses up an Id; a
                // name already registered keeps its first factory.
                var tlgTypeName = factory.Create().TlgTypeName();
                if (factories.ContainsKey(tlgTypeName)) return;
                factories.Add(tlgTypeName, factory);
            }
        }

        public static void RegisterTlgType(Type type)
        {
            // Types not derived from Tlg are ignored; a type without a public parameterless
            // constructor fails at once, because registration calls the factory.
            if (!(typeof(Tlg).IsAssignableFrom(type))) return;
            ConstructorInfo ci = type.GetConstructor(new Type[] { });
            RegisterTlgFactory(new TlgFactory(() => { return (Tlg)ci.Invoke(null); })); 
        }

        private static ITlgFactory GetTlgFactory(string tlgTypeName)
        {
            lock (factories)
            {
                if (!factories.ContainsKey(tlgTypeName)) return null;
                return factories[tlgTypeName];
            }
        }

        public static void UnRegisterTlgFactory(ITlgFactory factory)
        {
            lock (factories)
            {
                var typeName = factory.Create().TlgTypeName();
                if (!factories.ContainsKey(typeName)) return;
                factories.Remove(typeName);
            }
        }

        private static Int64 NextId()
        {
            // Interlocked keeps ids unique across threads; the first id is 1.
            return Interlocked.Increment(ref tlgIdx);
        }




        public Tlg()
        {
            Id = NextId();
        }

        public virtual string TlgTypeName()
        {
            // Only the short class name, so Tlg classes with the same name in different namespaces
            // share one registry key.
            return GetType().Name;
        }

        protected virtual void Deserialize(ByteStream tlgStream)
        {
            Id = tlgStream.ReadInt64();
            Data = tlgStream.ReadByteArray();
        }

        protected virtual void Serialize(ByteStream tlgStream)
        {
            tlgStream.WriteInt64(Id);
            tlgStream.WriteByteArray(Data);
        }


        public static Tlg Read(ByteStream tlgStream, bool useUnknown)
        {
            string typeName = tlgStream.BinReader.ReadString();
            ITlgFactory factory = GetTlgFactory(typeName);
            // With useUnknown an unregistered name still yields a telegram, an UnknownTlg that
            // keeps the name; without it the result is null and the rest of the stream is left
            // unread.
            if (factory == null && useUnknown) factory = unknownFactory;
            if (factory == null) return null;
            Tlg tlg = factory.Create();
            if (tlg is UnknownTlg) ((UnknownTlg)tlg).OriginalTlgTypeName = typeName;

            tlg.Deserialize(tlgStream);
            return tlg;
        }

        public static void Write(Tlg tlg, ByteStream tlgStream)
        {
            tlgStream.BinWriter.Write(tlg.TlgTypeName());
            tlg.Serialize(tlgStream);
        }
    }


    public class TlgFactory : ITlgFactory
    {
        private Func<Tlg> createFunc;

        public TlgFactory(Func<Tlg> createFunc)
        {
            this.createFunc = createFunc;
        }
        public Tlg Create()
        {
            return createFunc();
        }
    }
}
