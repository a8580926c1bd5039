/*
 * Issue 3, Aufgabe 5: jedes Transferobjekt legt seinen eigenen Tk an, und jedes angezeigte Feld
 * trägt seine Beschriftung.
 */
using System;
using System.Linq;
using System.Reflection;
using GalmeVio.Framework.Filter.TOs;
using GalmeVio.Framework.General.Attribute;
using Xunit;

namespace GalmeVio.Tests
{
    public class NcToTests
    {
        [Fact]
        public void JedesToHatSeinenTkUndBeschrifteteFelder()
        {
            Type[] lTypen;
            // GetTypes throws when some types cannot be loaded. e.Types keeps the loaded ones and
            // has null for the rest, hence the null check below.
            try { lTypen = typeof(NcTo).Assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { lTypen = e.Types; } // WPF-Typen lädt Mono nicht
            Type[] lTos = lTypen.Where(t => t != null && t.IsSubclassOf(typeof(NcTo)) && !t.IsAbstract).ToArray();
            // At least ten types must match, so a filter that finds nothing cannot pass the test.
            Assert.True(lTos.Length >= 10);
            foreach (Type lTo in lTos)
            {
                // true allows a non-public parameterless constructor.
                object lInstanz = Activator.CreateInstance(lTo, true);
                // Substring(4) drops the first four characters. For NcToArtikel that leaves
                // "Artikel", so the Tk must be of type NcTkArtikel.
                Assert.Equal("NcTk" + lTo.Name.Substring(4), lTo.GetProperty("Tk").GetValue(lInstanz).GetType().Name);
                foreach (PropertyInfo lFeld in lTo.GetProperties())
                {
                    NaFeldInformation lInfo = lFeld.GetCustomAttribute<NaFeldInformation>();
                    NaInnerToInformation lInner = lFeld.GetCustomAttribute<NaInnerToInformation>();
                    // A field shown by NaFeldInformation needs a non-empty display name, and every
                    // NaInnerToInformation needs one as well. The message names type and field of
                    // the failure.
                    Assert.False(lInfo != null && lInfo.Anzeigen && String.IsNullOrEmpty(lInfo.AngezeigterName), lTo.Name + "." + lFeld.Name);
                    Assert.False(lInner != null && String.IsNullOrEmpty(lInner.AngezeigterName), lTo.Name + "." + lFeld.Name);
                }
            }
        }
    }
}
