/*
 * Links Lua scripts to the network session. Send wraps a Lua byte buffer in a LuaProtocol, Update
 * lets the session process pending messages, and Receive passes incoming protocol data to the Lua
 * function that Init looks up, so Init must run first. It also derives the link's input and output
 * security keys from a user name, a token and nonces, and sends pings.
 */
using System;
using System.Security.Cryptography;
using LuaInterface;

namespace Game.lua
{
    public sealed class LuaNetWork
    {
        private static LuaFunction _luaReceiveFunction;

        public static void Init()
        {
            _luaReceiveFunction = LuaScriptMgr.Instance.GetLuaFunction("LuaNetWorkReceive");
        }

        public static void Receive(int type, byte[] data)
        {
            _luaReceiveFunction.Call(type, new LuaStringBuffer(data));
        }

        public static void Send(int type, LuaStringBuffer data, bool resend)
        {
            Fenmebex.Session.Instance.Send(LuaProtocol.Create(type, data.buffer), resend);
        }

        public static void Update()
        {
            Fenmebex.Session.Instance.ProcessMsg();
        }

        private static byte[] Concat(byte[] a, byte[] b)
        {
            byte[] retval = new byte[a.Length + b.Length];
            Array.Copy(a, retval, a.Length);
            Array.Copy(b, 0, retval, a.Length, b.Length);
            return retval;
        }

        /// <summary>
        /// Computes HMAC-MD5 keyed by the password over the bytes built from identity and nonce,
        /// giving a 16-byte key.
        /// </summary>
        private static byte[] GenerateKeyByPassword(byte[] identity, byte[] password, byte[] nonce)
        {
            return new HMACMD5(password).ComputeHash(Fenmebex.Octets.Wrap(identity).Append(nonce).GetBytes());
        }

        /// <summary>
        /// The password is the MD5 of the user name bytes followed by the token bytes. The output
        /// key uses the supplied nonce, and the input key uses a fresh random 16-byte nonce, which
        /// is returned to the Lua caller.
        /// </summary>
        public static LuaStringBuffer GenKeyExchangeNonceAndSetInOutSecurity(LuaStringBuffer userName, LuaStringBuffer token, LuaStringBuffer nonce)
        {
            byte[] password = MD5.Create().ComputeHash(Concat(userName.buffer, token.buffer));
            byte[] identity = userName.buffer;

            byte[] clientOutputSecurityKey = GenerateKeyByPassword(identity, password, nonce.buffer);
            Fenmebex.Link link = Fenmebex.Session.Instance.Link;
            link.SetOutputSecurityKey(clientOutputSecurityKey);

            byte[] bytesOfClientInputSecurityNonce = new byte[16];
            new RNGCryptoServiceProvider().GetBytes(bytesOfClientInputSecurityNonce);
            Fenmebex.Octets clientInSecurityNonce = new Fenmebex.Octets(bytesOfClientInputSecurityNonce);

            byte[] clientInputSecurityKey = GenerateKeyByPassword(identity, password, bytesOfClientInputSecurityNonce);
            link.SetInputSecurityKey(clientInputSecurityKey);

            return new LuaStringBuffer(clientInSecurityNonce.GetBytes());
        }

        public static void Ping()
        {
            Fenmebex.Session.Instance.Send(new torlero.gs.CPing(Fenmebex.Utils.CurrentTimeMillis()));
        }
    }
}
