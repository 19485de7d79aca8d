/*
 * Carries the outcome of an OX call as a code plus an optional message. The code can also be
 * derived from the message alone by matching the two known error strings exactly.
 */
using System;

namespace SyreLor.OrderEntry.GarneTo
{
    /// <summary>
    /// A class for receiving information about the results of a call 
    /// to the OX API.
    /// </summary>
    public class Result : IResult
    {
        public const string INVALID_LOGIN = "Invalid Login";
        public const string INVALID_SESSION = "Invalid Session";

        private string message;
        private ResultCode code;

        public Result()
            : this(ResultCode.Success) { }

        public Result(ResultCode code)
        {
            this.code = code;
        }

        public Result(ResultCode code, string message) 
        {
            this.code = code;
            this.message = message;
        }

        /// <summary>
        /// Matching is exact and case-sensitive: null gives Success, "Invalid Login" gives
        /// InvalidLogin, "Invalid Session" gives InvalidSession, and any other text, even "invalid
        /// login", gives UnknownError; the message is kept in every case.
        /// </summary>
        public Result(string message)
        {
            this.message = message;

            if (message == null)
            {
                code = ResultCode.Success;
            }
            else if (message.Equals(INVALID_LOGIN))
            {
                code = ResultCode.InvalidLogin;
            }
            else if (message.Equals(INVALID_SESSION))
            {
                code = ResultCode.InvalidSession;
            }
            else
            {
                code = ResultCode.UnknownError;
            }
        }

        public string ErrorMessage
        {
            get { return message; }
        }

        /// <summary>
        /// Returns the result code from the call to OX.
        /// </summary>
        public ResultCode ResultCode
        {
            get { return code;  }
        }
    }
}
