// Stands in for .NET Framework's System.Transactions rule "disposing a clone of a Transaction never rolls it back",
// which Mono 6.8 lacks: its Transaction.Dispose rolls back any transaction still Active, and a clone shares the
// original's state. SqlClient keeps a clone of the transaction a pooled connection is enlisted in and disposes it
// when it detaches the connection, which for a connection already closed happens inside the commit (or rollback)
// of the TransactionScope: the commit then ends in TransactionAbortedException although the data was committed,
// the rollback in ObjectDisposedException. Patched at start (Harmony): a clone's Dispose does nothing, as on .NET
// Framework; the transaction itself still rolls back on Dispose while Active. Does nothing outside Mono.
using System;
using System.Runtime.CompilerServices;
using System.Transactions;
using HarmonyLib;

namespace MonoTransacciones
{
    public static class Transacciones_Mono
    {
        static readonly ConditionalWeakTable<Transaction, object> g_cwt_Clones = new ConditionalWeakTable<Transaction, object>();
        static bool g_bol_Aplicado;

        /// <summary>Applies the patch once; call it first thing at start.</summary>
        public static void Aplicar()
        {
            lock (g_cwt_Clones)
            {
                if (g_bol_Aplicado || Type.GetType("Mono.Runtime") == null) return;
                var harmony = new Harmony("MonoTransacciones");
                // Mono's Transaction.Clone() is "new Transaction(this)": that constructor marks the clone.
                harmony.Patch(AccessTools.Constructor(typeof(Transaction), new[] { typeof(Transaction) }),
                              postfix: new HarmonyMethod(typeof(Transacciones_Mono), nameof(Clon_Creado)));
                harmony.Patch(AccessTools.Method(typeof(Transaction), nameof(Transaction.Dispose)),
                              prefix: new HarmonyMethod(typeof(Transacciones_Mono), nameof(Dispose_NoEsClon)));
                g_bol_Aplicado = true;
            }
        }

        static void Clon_Creado(Transaction __instance) => g_cwt_Clones.Add(__instance, null);

        static bool Dispose_NoEsClon(Transaction __instance) => !g_cwt_Clones.TryGetValue(__instance, out _);
    }
}
