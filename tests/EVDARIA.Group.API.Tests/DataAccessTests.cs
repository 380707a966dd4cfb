/*
 * Tests check a call's effect through rows put with Put and calls listed by Calls, or read
 * UnitOfWork.Connection.Database after a Begin method. The Theory data record the database each
 * division code and flag opens, "evdaria_" followed by the key the other test classes pass to Put,
 * e.g. "2" opens "evdaria_frt".
 */
using System;
using EVDARIA.Group.Common;
using EVDARIA.Group.Common.RequestModel;
using EVDARIA.Group.Core.Business.ServiceInterface;
using EVDARIA.Group.Core.DataAccess;
using Xunit;

namespace EVDARIA.Group.API.Tests
{
    /// <summary>
    /// The unit of work, the repositories' base and the first services: AuthenticateService and
    /// ExceptionService.
    /// </summary>
    public class DataAccessTests : StandIn
    {
        [Fact]
        public void Authenticate_answers_the_user_and_the_session_of_the_division()
        {
            // Authenticate reads two procedures in turn on the same division database, so both
            // rows go under "frt".
            Put("frt", "Authenticate", new { USERID = "u1" });
            Put("frt", "GetSessionData", new { SESSIONID = "s9" });

            var (user, session) = Service<IAuthenticateService>().Authenticate(new AuthenticateRequestModel { DivisionCode = "2" });

            Assert.Null(user.Error);
            Assert.Equal("s9", session.Rows[0]["SESSIONID"]);
            Assert.Single(Calls("frt", "GetSessionData"));
        }

        [Fact]
        public void Authenticate_skips_the_session_when_sign_in_reports_an_error_and_still_commits()
        {
            // Division "1" uses "tlog"; the Error column on the first row makes Authenticate stop
            // before the session read.
            Put("tlog", "Authenticate", new { Error = "Wrong password" });
            Put("tlog", "GetSessionData", new { SESSIONID = "s9" });

            var (user, session) = Service<IAuthenticateService>().Authenticate(new AuthenticateRequestModel { DivisionCode = "1" });

            Assert.Equal("Wrong password", user.Error);
            Assert.Null(session);
            // The Authenticate call is still recorded once, which the test name ties to a commit
            // despite the error.
            Assert.Single(Calls("tlog", "Authenticate"));
            Assert.Empty(Calls("tlog", "GetSessionData"));
        }

        [Fact]
        public void Authenticate_rolls_back_and_answers_nulls_on_an_exception()
        {
            // No rows are put, so the call fails; the service then answers two nulls instead of
            // throwing.
            var (user, session) = Service<IAuthenticateService>().Authenticate(new AuthenticateRequestModel { DivisionCode = "1" });

            Assert.Null(user);
            Assert.Null(session);
            Assert.Empty(Calls("tlog", "Authenticate"));
        }

        [Fact]
        public void ErrorLog_stores_the_entry_on_the_default_database_and_answers_the_first_field()
        {
            Put("tlog", "ErrorLog", new { Result = "Logged" });

            // The outer message and the inner exception's message reach the procedure as separate
            // parameters, checked by name below.
            string result = Service<IExceptionService>().ErrorLog(new InvalidOperationException("outer", new Exception("inner")));

            Assert.Equal("Logged", result);
            var call = Assert.Single(Calls("tlog", "ErrorLog"));
            Assert.Equal("outer", call["ErrorMessage"]);
            Assert.Equal("inner", call["InnerException"]);
        }

        [Fact]
        public void ErrorLog_swallows_a_failure_and_answers_an_empty_string()
        {
            // The cast gives null the Exception type for overload resolution; reading its message
            // fails, and ErrorLog answers "" instead of throwing.
            Assert.Equal("", Service<IExceptionService>().ErrorLog((Exception)null));
        }

        /// <summary>
        /// "9" has no case in BeginCon and falls to the default string, the same "evdaria_tlog" as
        /// "1".
        /// </summary>
        [Theory]
        [InlineData("1", "evdaria_tlog")]
        [InlineData("2", "evdaria_frt")]
        [InlineData("3", "evdaria_callarel")]
        [InlineData("4", "evdaria_ccs")]
        [InlineData("5", "evdaria_sea")]
        [InlineData("6", "evdaria_cls")]
        [InlineData("7", "evdaria_kls")]
        [InlineData("9", "evdaria_tlog")]
        public void BeginCon_opens_the_database_of_the_division(string division, string database)
        {
            // Cast to the concrete class, whose Connection property the assert reads.
            UnitOfWork unitOfWork = (UnitOfWork)Service<IUnitOfWork>();

            unitOfWork.BeginCon(division);

            Assert.Equal(database, unitOfWork.Connection.Database);
            unitOfWork.Rollback();
        }

        [Theory]
        [InlineData("P", "evdaria_conpg")]
        [InlineData("C", "evdaria_pumppg")]
        public void BeginPostgreconn_opens_the_Postgres_database_of_the_flag(string flag, string database)
        {
            UnitOfWork unitOfWork = (UnitOfWork)Service<IUnitOfWork>();

            // Division "6" is passed, yet the database follows the flag alone.
            unitOfWork.BeginPostgreconn("6", flag);

            Assert.Equal(database, unitOfWork.Connection.Database);
            unitOfWork.Rollback();
            Assert.Null(unitOfWork.Connection);
        }

        [Fact]
        public void Begin_opens_the_default_database()
        {
            UnitOfWork unitOfWork = (UnitOfWork)Service<IUnitOfWork>();

            unitOfWork.Begin();

            Assert.Equal("evdaria_tlog", unitOfWork.Connection.Database);
            // Commit also ends in Close, so Connection is null afterwards.
            unitOfWork.Commit();
            Assert.Null(unitOfWork.Connection);
        }

        [Fact]
        public void Rows_become_a_table_and_the_first_row_becomes_a_class()
        {
            // Two rows each: the table result keeps both, while the single-object result keeps
            // only the first, so "Second" is dropped.
            Put("tlog", "AcYear", new { ACYEAR = "2025" }, new { ACYEAR = "2026" });
            Put("tlog", "SaveData", new { Status_Message = "Saved" }, new { Status_Message = "Second" });

            var years = Service<IAuthenticateService>().AcYear(new AuthenticateRequestModel { DivisionCode = "1" });
            var saved = Service<IChallanService>().SaveData(new CheckSaveDataRequest { DivisionCode = "1" });

            Assert.Equal(new object[] { "2025", "2026" }, new[] { years.Rows[0]["ACYEAR"], years.Rows[1]["ACYEAR"] });
            Assert.Equal("Saved", saved.Status_Message);
        }

        [Fact]
        public void No_row_gives_null()
        {
            // With no row put, the single-object result is null rather than an empty instance.
            Assert.Null(Service<IChallanService>().SaveData(new CheckSaveDataRequest { DivisionCode = "1" }));
        }
    }
}
