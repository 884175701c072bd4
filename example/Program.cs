// Example caller of the mapping dialogs: it plays the part of the larger program that opens them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace gSyncing.Example
{
    /// <summary>
    /// Shows mapping dialogs of one kind, one after another, and prints each mapping accepted with
    /// OK; the first dialog closed any other way ends the program with exit code 0.
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            string kind = args.Length > 0 ? args[0] : null;
            // && binds tighter than ||, so usage is printed when the first argument is no known
            // kind or no Google name follows it; e.g. "tasks Work" runs, while "tasks" alone or
            // "mail Work" exits with 1.
            if (kind != "calendar" && kind != "contacts" && kind != "tasks" || args.Length < 2)
            {
                Console.Error.WriteLine("usage: gSyncing.Example.exe calendar|contacts|tasks <Google names...>");
                return 1;
            }
            List<string> googleNames = args.Skip(1).ToList();
            // Collects the folder id of each accepted mapping and is passed to every later dialog,
            // whose OK refuses an id already in the list.
            List<string> usedOutlookFolders = new List<string>();

            while (true)
            {
                string google, folderId, folderPath, filter = "";
                int direction;
                if (kind == "calendar")
                {
                    CalendarMappingForm form = new CalendarMappingForm { googleCalendars = googleNames, usedOutlookFolders = usedOutlookFolders };
                    // Called after the properties are set and before ShowDialog, as it selects the
                    // controls' entries from those properties.
                    form.UpdateControls();
                    if (form.ShowDialog() != DialogResult.OK)
                        return 0;
                    google = form.googleCalendar; folderId = form.outlookFolderId; folderPath = form.outlookFolderPath;
                    // Only the calendar adds a filter to the printed line; the other kinds keep
                    // the empty default, so their line ends at the direction.
                    direction = form.syncDirection; filter = ", filter " + form.filterDaysBefore + " days";
                }
                else if (kind == "contacts")
                {
                    ContactsMappingForm form = new ContactsMappingForm { googleGroups = googleNames, usedOutlookFolders = usedOutlookFolders };
                    form.UpdateControls();
                    if (form.ShowDialog() != DialogResult.OK)
                        return 0;
                    google = form.googleFolder; folderId = form.outlookFolderId; folderPath = form.outlookFolderPath;
                    direction = form.syncDirection;
                }
                else
                {
                    TaskListMappingForm form = new TaskListMappingForm { googleTaskLists = googleNames, usedOutlookFolders = usedOutlookFolders };
                    form.UpdateControls();
                    if (form.ShowDialog() != DialogResult.OK)
                        return 0;
                    google = form.googleTaskList; folderId = form.outlookFolderId; folderPath = form.outlookFolderPath;
                    direction = form.syncDirection;
                }
                Console.WriteLine("{0} -> {1} ({2}), direction {3}{4}", google, folderPath, folderId, direction, filter);
                usedOutlookFolders.Add(folderId);
            }
        }
    }
}
