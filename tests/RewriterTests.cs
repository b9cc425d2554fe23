using System.Collections.Generic;
using System.Data;
using System.Linq;
using NordaVan;
using Xunit;

namespace Tests
{
    // Spin text ("{a|b}") as Rewriter.Rewrite expands it for its two callers.
    public class RewriterTests
    {
        // The items list shows an item's name with the first option of each group, nested ones too.
        [Fact]
        public void ItemsListShowsTheFirstOptionOfEachGroup()
        {
            DataManager dm = TestDatabase.Load();
            long type = dm.AddServiceType(new ServiceType { name = "Articles" }).service_type_id;
            SubmitItemFields fields = dm.GetItemsFields(type);
            fields.service_type = type;
            fields.SetFieldName(1, "Title");
            fields.SetFieldIsEnabled(1, true);
            dm.SetSubmitItemFields(fields);
            SubmitItem item = new SubmitItem(type, 0) { Project_id = 1 };
            item.SetFieldValue("Title", "{Best|Top} {{hints|ideas}|tips} for cooks");
            dm.SaveSubmitItem(item);

            DataTable list = dm.GetSubmitItemsListDataTable(type);

            Assert.Equal("Best hints for cooks", list.Rows[0]["name"]);
        }

        // A profile value to submit takes any of its options, drawn anew on each read.
        [Fact]
        public void ProfileValueTakesEachOptionInTurn()
        {
            DataManager dm = TestDatabase.Load();
            Profile profile = new Profile { Firstname = "{Ann|{Bob|Cy}}", Lastname = "Lee", Email = "ann@example.org", Project_id = 1 };
            Profile stored = new Profile(dm.SaveProfile(profile));

            HashSet<string> seen = new HashSet<string>();
            for (int i = 0; i < 200; i++)
                seen.Add(stored.GetFieldResultingValue("Full Name", 1));

            Assert.Equal(new[] { "Ann Lee", "Bob Lee", "Cy Lee" }, seen.OrderBy(n => n));
        }
    }
}
