using System;
using System.Configuration;
using System.Data;
using Npgsql;

namespace Cylaza.Sysatro.CAS.Domain
{
    /// <summary>
    /// Patient look-ups for the EMR pages, read from the PostgreSQL database that web.config's
    /// "EMR" connection string names.
    /// </summary>
    public class PatientBLL
    {
        /// <summary>
        /// Returns the user (USC_NAME) who has the patient's record open and the doctor (DOC_NAME)
        /// named beside that user; no rows when nobody holds the record.
        /// </summary>
        public DataTable GetFlagPatientInfoAccess(string strPtNo)
        {
            DataTable dtbPatientAccess = new DataTable();
            using (NpgsqlConnection cnEmr = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["EMR"].ConnectionString))
            using (NpgsqlDataAdapter daPatientAccess = new NpgsqlDataAdapter("SELECT USC_NAME, DOC_NAME FROM PATIENT_ACCESS_FLAG WHERE PT_NO = @PT_NO", cnEmr))
            {
                daPatientAccess.SelectCommand.Parameters.AddWithValue("PT_NO", (object)strPtNo ?? DBNull.Value);
                daPatientAccess.Fill(dtbPatientAccess);
            }
            return dtbPatientAccess;
        }
    }
}
