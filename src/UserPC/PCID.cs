/*
 * PCID hashes the machine name together with every network interface's physical address using
 * SHA-1, giving 40 uppercase hex characters. HostName returns the DNS host name, which an
 * ActivationRequest can carry as its host.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace UserPC
{
    // this computer's id: a hash of its name and its network cards' addresses
    public class PCID
    {
        public override string ToString()
        {
            List<string> parts = new List<string>();
            foreach (NetworkInterface card in NetworkInterface.GetAllNetworkInterfaces())
            {
                parts.Add(card.GetPhysicalAddress().ToString());
            }
            // Sorting makes the id independent of the order in which interfaces are listed; adding
            // or removing a card still changes it.
            parts.Sort(StringComparer.Ordinal);
            // The name is inserted after sorting so it always comes first.
            parts.Insert(0, Environment.MachineName);
            using (SHA1 sha = SHA1.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(String.Join(";", parts)));
                // BitConverter writes 20 bytes as AB-CD-…; removing the dashes leaves 40
                // characters.
                return BitConverter.ToString(hash).Replace("-", "");
            }
        }
    }

    public class HostName
    {
        public override string ToString()
        {
            return Dns.GetHostName();
        }
    }
}
