/*
 * Turns an exception into a failure state on a GalmeMexRpt. Validation errors are appended to
 * Mensaje one at a time, other exceptions replace Mensaje, and both paths set Error to true.
 */
using System;
using System.Data.Entity.Validation;

namespace AlviVex
{
    public class GalmeMexExcep
    {
        public static void AdminException(GalmeMexRpt galmemexRpt, DbEntityValidationException ex)
        {
            foreach (var validation in ex.EntityValidationErrors)
            {
                foreach (var error in validation.ValidationErrors)
                {
                    // Appends rather than assigns, so text already in Mensaje is kept; each error
                    // ends in an HTML line break.
                    galmemexRpt.Mensaje += "DE" + error.PropertyName + ":" + error.ErrorMessage + "<br/>";
                }
            }
            galmemexRpt.Error = true;
        }

        public static void AdminException(GalmeMexRpt galmemexRpt, Exception ex)
        {
            if (ex.InnerException != null)
            {
                // With a chain outer → inner → root, Mensaje becomes "Ex" followed by root's
                // message and stack trace.
                galmemexRpt.Mensaje = "Ex" + mostrarMensaje(ex);
                galmemexRpt.Error = true;
            }
            else
            {
                galmemexRpt.Mensaje = ex.Message;
                galmemexRpt.Error = true;
            }
        }

        private static string mostrarMensaje(Exception ex)
        {
            if (ex.InnerException != null)
                return mostrarMensaje(ex.InnerException);
            else
                return ex.Message + ex.StackTrace;
        }
    }
}
