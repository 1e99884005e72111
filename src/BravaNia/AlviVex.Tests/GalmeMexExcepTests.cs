/*
 * Checks how GalmeMexExcep.AdminException fills a GalmeMexRpt: a validation exception yields one
 * line per error, while a plain exception yields its message or, when nested, the innermost one.
 */
using System;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using System.Runtime.CompilerServices;
using Xunit;

namespace AlviVex.Tests
{
    public class GalmeMexExcepTests
    {
        [Fact]
        public void ListaCadaErrorDeValidacion()
        {
            // Builds an entry without running any constructor, because the test only needs an
            // entry object to attach errors to.
            var entry = (DbEntityEntry)RuntimeHelpers.GetUninitializedObject(typeof(DbEntityEntry));
            var errores = new[] { new DbValidationError("A", "uno"), new DbValidationError("B", "dos") };
            var rpt = new GalmeMexRpt();
            GalmeMexExcep.AdminException(rpt, new DbEntityValidationException("", new[] { new DbEntityValidationResult(entry, errores) }));
            // Each error is expected as DE, property name, colon, message and <br/>, in the order
            // given.
            Assert.Equal((true, "DEA:uno<br/>DEB:dos<br/>"), (rpt.Error, rpt.Mensaje));
        }

        [Fact]
        public void ReportaLaExcepcionMasInterna()
        {
            var rpt = new GalmeMexRpt();
            GalmeMexExcep.AdminException(rpt, new Exception("simple"));
            Assert.Equal((true, "simple"), (rpt.Error, rpt.Mensaje));
            // Clearing Error first shows the nested call sets it again, and the expected text puts
            // Ex before the innermost message.
            rpt.Error = false;
            GalmeMexExcep.AdminException(rpt, new Exception("", new Exception("", new Exception("interna"))));
            Assert.Equal((true, "Exinterna"), (rpt.Error, rpt.Mensaje));
        }
    }
}
