/*
 * Plain data holder for two host-and-port pairs, a cipher string and a certs string array. It adds
 * value equality and hashing over all six fields, a shallow clone, and write__/read__ methods that
 * move the fields through an Ice stream in one fixed order.
 */
namespace Glacier2
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public partial class SSLInfo : global::System.ICloneable
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public string remoteHost;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public int remotePort;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public string localHost;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public int localPort;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public string cipher;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public string[] certs;

        /// <summary>
        /// Leaves the strings and certs null and the ports zero, so Equals and GetHashCode must
        /// cope with null fields.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public SSLInfo()
        {
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public SSLInfo(string remoteHost, int remotePort, string localHost, int localPort, string cipher, string[] certs)
        {
            this.remoteHost = remoteHost;
            this.remotePort = remotePort;
            this.localHost = localHost;
            this.localPort = localPort;
            this.cipher = cipher;
            this.certs = certs;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public object Clone()
        {
            // MemberwiseClone copies the fields only: the clone and the original share one certs
            // array, so changing an element through one is visible through the other.
            return MemberwiseClone();
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public override int GetHashCode()
        {
            // Starts from 5381, then folds in the type id followed by the six fields, in
            // declaration order, through HashUtil.hashAdd.
            int h__ = 5381;
            IceInternal.HashUtil.hashAdd(ref h__, "::Glacier2::SSLInfo");
            IceInternal.HashUtil.hashAdd(ref h__, remoteHost);
            IceInternal.HashUtil.hashAdd(ref h__, remotePort);
            IceInternal.HashUtil.hashAdd(ref h__, localHost);
            IceInternal.HashUtil.hashAdd(ref h__, localPort);
            IceInternal.HashUtil.hashAdd(ref h__, cipher);
            IceInternal.HashUtil.hashAdd(ref h__, certs);
            return h__;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public override bool Equals(System.Object other__)
        {
            // Null and identity are settled first. An object of another type then yields false
            // through the as-cast.
            if(other__ == null)
            {
                return false;
            }
            if(ReferenceEquals(this, other__))
            {
                return true;
            }
            SSLInfo o__ = other__ as SSLInfo;
            if(o__ == null)
            {
                return false;
            }
            // Each string field is compared null-aware: two nulls match, a null never matches a
            // non-null, and otherwise string.Equals compares ordinally.
            if(remoteHost == null)
            {
                if(o__.remoteHost != null)
                {
                    return false;
                }
            }
            else
            {
                if(!remoteHost.Equals(o__.remoteHost))
                {
                    return false;
                }
            }
            if(!remotePort.Equals(o__.remotePort))
            {
                return false;
            }
            if(localHost == null)
            {
                if(o__.localHost != null)
                {
                    return false;
                }
            }
            else
            {
                if(!localHost.Equals(o__.localHost))
                {
                    return false;
                }
            }
            if(!localPort.Equals(o__.localPort))
            {
                return false;
            }
            if(cipher == null)
            {
                if(o__.cipher != null)
                {
                    return false;
                }
            }
            else
            {
                if(!cipher.Equals(o__.cipher))
                {
                    return false;
                }
            }
            // certs is compared element by element with SequenceEqual, so two distinct arrays
            // holding {"a","b"} are equal, while {"a","b"} against {"b","a"} is not.
            if(certs == null)
            {
                if(o__.certs != null)
                {
                    return false;
                }
            }
            else
            {
                if(o__.certs == null || !global::System.Linq.Enumerable.SequenceEqual(certs, o__.certs))
                {
                    return false;
                }
            }
            return true;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public static bool operator==(SSLInfo lhs__, SSLInfo rhs__)
        {
            // object.Equals settles null operands before calling Equals: two nulls are equal and
            // one null is not, so neither operator throws on null.
            return object.Equals(lhs__, rhs__);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public static bool operator!=(SSLInfo lhs__, SSLInfo rhs__)
        {
            return !object.Equals(lhs__, rhs__);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public void write__(IceInternal.BasicStream os__)
        {
            // The wire order is remoteHost, remotePort, localHost, localPort, cipher, certs.
            // read__ follows exactly this order, and changing one without the other shifts every
            // later field.
            os__.writeString(remoteHost);
            os__.writeInt(remotePort);
            os__.writeString(localHost);
            os__.writeInt(localPort);
            os__.writeString(cipher);
            Ice.StringSeqHelper.write(os__, certs);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.5.1")]
        public void read__(IceInternal.BasicStream is__)
        {
            remoteHost = is__.readString();
            remotePort = is__.readInt();
            localHost = is__.readString();
            localPort = is__.readInt();
            cipher = is__.readString();
            certs = Ice.StringSeqHelper.read(is__);
        }
    }
}
