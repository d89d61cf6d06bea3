/*
 * Drives the data classes as site pages would: each call takes its inputs from the object's
 * properties, and lists come back through Web Forms controls that are read here without being
 * rendered. The subscriber list binds EmailID as each item's text and SubscribeID as its value.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using Component;

namespace Example
{
    /// <summary>
    /// Saves a subscriber and an enquiry through the library, then prints what the site's admin
    /// pages would list.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            new Subscribe { EmailID = "reader@example.com" }.SaveNewSubscribeData();
            new Contact { FullName = "Asha Rao", EmailID = "asha@example.com", EnquiryType = "Sales", Message = "Please call me." }.SaveNewEnquiry();

            Console.WriteLine("Subscribers:");
            var subscribers = new ListBox();
            new Subscribe().SelectAllSubscribeUserDataFormail(subscribers, "EmailID", "SubscribeID");
            foreach (ListItem item in subscribers.Items)
                Console.WriteLine("  #{0} {1}", item.Value, item.Text);

            Console.WriteLine("Sales enquiries:");
            var enquiries = new GridView();
            new Contact { EnquiryType = "Sales" }.SelectAllEnquiry(enquiries);
            // The cast needs the grid's DataSource to be a DataTable, as Connect's GdBind_SNO
            // leaves it.
            foreach (DataRow row in ((DataTable)enquiries.DataSource).Rows)
                Console.WriteLine("  {0}. {1} <{2}>: {3}", row["SNO"], row["FullName"], row["EmailID"], row["Message"]);
        }
    }
}
