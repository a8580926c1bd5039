/*
 * Issue 3, Aufgabe 4: Länder nachschlagen (NcLaenderInfo). Das erste Lesen von Laender stellt die
 * Kultur des Threads auf de-DE; die Tests stellen sie danach zurück.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using GalmeVio.Framework.General;
using GalmeVio.Framework.General.Exceptions;
using Xunit;

namespace GalmeVio.Tests
{
    public class NcLaenderInfoTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so these fields hold the
        /// thread's cultures from just before that test, and Dispose puts them back even when an
        /// assertion failed.
        /// </summary>
        private readonly CultureInfo mKultur = Thread.CurrentThread.CurrentCulture;
        private readonly CultureInfo mUIKultur = Thread.CurrentThread.CurrentUICulture;

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = mKultur;
            Thread.CurrentThread.CurrentUICulture = mUIKultur;
        }

        [Fact]
        public void LaenderNachNameIsoCodeUndKfzKennzeichen()
        {
            // The name is given in lower case and still resolves, so the name lookup does not need
            // the capitalised form.
            RegionInfo lZypern = NcLaenderInfo.GetRegionInfoDurchLandNamen("zypern");
            Assert.Equal("CY", lZypern.TwoLetterISORegionName);
            Assert.Equal("CY", NcLaenderInfo.KFZKennzeichenErmitteln(lZypern));
            // For Austria the plate code "A" differs from the ISO code "AT", while for Cyprus both
            // are "CY". This lookup takes the culture name "de-AT".
            Assert.Equal("A", NcLaenderInfo.KFZKennzeichenErmitteln(NcLaenderInfo.GetRegionInfoDurchISOLandNamen("de-AT")));
            // This lookup returns a wrapper, and the region itself sits in its RegionInfo
            // property.
            Assert.Equal("CH", NcLaenderInfo.GetRegionInfoDurchThreeLetterISOLandNamen("che").RegionInfo.TwoLetterISORegionName);
            Assert.Equal(28, NcLaenderInfo.EULaender.Count);
            Assert.True(NcLaenderInfo.IstLandEinEUDrittland(new RegionInfo("CH")));
            Assert.False(NcLaenderInfo.IstLandEinEUDrittland(lZypern));
            // Croatia counts as a member, so it is not a third country.
            Assert.False(NcLaenderInfo.IstLandEinEUDrittland(new RegionInfo("HR")));
            Assert.Equal(NcLaenderInfo.Laender.Count, NcLaenderInfo.LaenderListe.Count);
        }

        [Fact]
        public void HandEingetrageneLaenderUndFehlerfaelle()
        {
            // Auch wenn der Kulturscan einen der Namen schon kennt, stehen danach alle Handeinträge da.
            Assert.True(new[] { "Westsahara", "China", "United Arab Emirates", "Vereinigtes Königreich", "Réunion" }.All(NcLaenderInfo.Laender.ContainsKey));
            Assert.Equal("EH", NcLaenderInfo.GetRegionInfoDurchLandNamen("Westsahara").TwoLetterISORegionName);

            // Assert.Throws requires the exact type: null must raise NexArgumentException, while
            // the unknown name, the empty code, the unknown three-letter code and the null region
            // below must raise NexException itself.
            Assert.Throws<NexArgumentException>(() => NcLaenderInfo.KFZKennzeichenErmitteln(null));
            Assert.Throws<NexException>(() => NcLaenderInfo.GetRegionInfoDurchLandNamen("Atlantis"));
            Assert.Throws<NexException>(() => NcLaenderInfo.GetRegionInfoDurchISOLandNamen(""));
            Assert.Throws<NexException>(() => NcLaenderInfo.GetRegionInfoDurchThreeLetterISOLandNamen("XYZ"));
            Assert.Throws<NexException>(() => NcLaenderInfo.IstLandEinEUDrittland(null));
        }
    }
}
