/*
 * Supplies a fixed placeholder list of test users. Callers can list the users' descriptions and
 * then look a user up by the description picked, so descriptions act as keys.
 */
using DrateVia.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DrateVia.Helpers
{
    public class LocalDevConfigHelper
    {
        public List<TestUserModel> GetTestUsers()
        {
            return new List<TestUserModel>
            {
                new TestUserModel { Description = "update LocalDevConfigHelper", Email = "unknown", Password = "" },
                new TestUserModel { Description = "to add test users here", Email = "unknown", Password = "" },
            };
        }

        public String[] GetArrayOfTestUserDescriptions()
        {
            return GetTestUsers().Select(x => { return x.Description; }).ToArray();
        }

        public TestUserModel GetTestUserFromDescription(string description)
        {
            // Returns null when no description matches. When descriptions repeat, the first entry
            // wins.
            return GetTestUsers().FirstOrDefault(x => x.Description == description);
        }
    }
}
