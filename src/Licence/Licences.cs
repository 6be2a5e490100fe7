/*
 * Checks a user's login through the database, then blocks it after a fixed expiry date.
 * nCheckLoginUser calls nCheckUserLogin, which runs the Sp_Users_CheckLogin stored procedure and
 * returns that procedure's return code. Once the cutoff date has passed, nCheckLoginUser replaces
 * that code with -1.
 */
using System;
using DataAccess;
using System.Data.SqlClient;
using System.Data;
using System.Security.Cryptography;
using DataAccess.Stru;
using DataAccess.DB;


namespace Licence
{
    public class Licences
    {

        public Licences() { }

        /// <summary>
        /// 用户登录验证
        /// </summary>
        public int nCheckUserLogin(
                            string sUserCode,
                            string sUserPassword)
        {
            PublicAccess DbPubOpe = new PublicAccess();
            SqlConnection Conn = DbPubOpe.getSqlConnection();
            SqlCommand Comm = new SqlCommand("Sp_Users_CheckLogin", Conn);
            Comm.CommandType = CommandType.StoredProcedure;
            SqlParameterCollection paraColl = Comm.Parameters;
            paraColl.Add(new SqlParameter("@Return_Value", SqlDbType.Int));
            paraColl["@Return_Value"].Direction = ParameterDirection.ReturnValue;
            paraColl.Add(new SqlParameter("@UserCode", SqlDbType.VarChar));
            paraColl["@UserCode"].Value = sUserCode;
            paraColl.Add(new SqlParameter("@Password", SqlDbType.VarChar));
            paraColl["@Password"].Value = sUserPassword;


            int nRetVal = -64401;
            try
            {
                Conn.Open();
                Comm.ExecuteNonQuery();
                // The procedure's RETURN value becomes readable through the ReturnValue parameter
                // only after ExecuteNonQuery has run.
                nRetVal = int.Parse(paraColl["@Return_Value"].Value.ToString());
                TraceDebug.nWriteLog(1,
                            "系统管理:DB层 用户登录",
                            "登录名称：",
                            sUserCode);
            }
            catch (Exception e)
            {
                TraceDebug.nWriteLog(1, "系统管理:DB层",
                                "nLoginCheck", e.Message);
                // Any failure returns -10009 instead of a procedure code, whether it comes from
                // opening the connection, running the procedure or parsing the value.
                return -10009;
            }
            finally
            {
                // This also runs when the catch block returns early, so the connection is closed
                // on every call.
                Conn.Close();
            }
            return nRetVal;
        }

        /// <summary>
        /// 登录的校验
        /// 1.登录账号密码
        /// 2.时间
        /// </summary>
        public Int32 nCheckLoginUser(string sUserCode,string sUserPassword)
        {
            Int32 nRetValue = 1;
            DateTime dtLimite = DateTime.Parse("2014-10-20");

            // The database check runs even after expiry, and the date test below then discards its
            // result.
            nRetValue = nCheckUserLogin(sUserCode, sUserPassword);

            // Only today's date is compared, so login still works on the cutoff day and returns -1
            // from the next day on.
            if (DateTime.Today > dtLimite)
                nRetValue = -1; //=================================================================>过期

            return nRetValue;
        }


    }
}
