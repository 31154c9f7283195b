/*
 * Relays eleven named actions from the code that raises them to the handlers added for them. Each
 * action has a delegate type, a private event, an Add method that subscribes a handler with += and
 * a Fire method that calls every handler subscribed so far. Handlers must be added before firing,
 * because a fire with no handlers does nothing and is not kept for later.
 */
namespace LibraryUI
{
    public class LibraryEventHandler
    {
        /// <summary>
        /// Only the selection action carries data: the index given to FireSelectedEvent reaches
        /// every subscriber unchanged, while the other ten delegates take no arguments.
        /// </summary>
        public delegate void SelectedEventHandler(int index);
        public delegate void CreateEventHandler();
        public delegate void EditEventHandler();
        public delegate void DuplicateEventHandler();
        public delegate void DeleteEventHandler();
        public delegate void ReportEventHandler();
        public delegate void ExportEventHandler();
        public delegate void ImportEventHandler();
        public delegate void CloseEventHandler();
        public delegate void AboutEventHandler();
        public delegate void RenameEventHandler();

        /// <summary>
        /// The events are private, so outside code can subscribe only through the Add methods and
        /// raise them only through the Fire methods, and no method here unsubscribes a handler.
        /// </summary>
        private event SelectedEventHandler eSelectedEventHandler;
        private event CreateEventHandler eCreateEventHandler;
        private event EditEventHandler eEditEventHandler;
        private event DuplicateEventHandler eDuplicateEventHandler;
        private event DeleteEventHandler eDeleteEventHandler;
        private event ReportEventHandler eReportEventHandler;
        private event ExportEventHandler eExportEventHandler;
        private event ImportEventHandler eImportEventHandler;
        private event CloseEventHandler eCloseEventHandler;
        private event AboutEventHandler eAboutEventHandler;
        private event RenameEventHandler eRenameEventHandler;

        public void AddSelectedEventHandler(SelectedEventHandler handler)
        {
            // Adding the same handler twice subscribes it twice, so one fire then calls it twice.
            eSelectedEventHandler += handler;
        }

        public void AddCreateEventHandler(CreateEventHandler handler)
        {
            eCreateEventHandler += handler;
        }

        public void AddEditEventHandler(EditEventHandler handler)
        {
            eEditEventHandler += handler;
        }

        public void AddDuplicateEventHandler(DuplicateEventHandler handler)
        {
            eDuplicateEventHandler += handler;
        }

        public void AddDeleteEventHandler(DeleteEventHandler handler)
        {
            eDeleteEventHandler += handler;
        }

        public void AddReportEventHandler(ReportEventHandler handler)
        {
            eReportEventHandler += handler;
        }

        public void AddExportEventHandler(ExportEventHandler handler)
        {
            eExportEventHandler += handler;
        }

        public void AddImportEventHandler(ImportEventHandler handler)
        {
            eImportEventHandler += handler;
        }

        public void AddCloseEventHandler(CloseEventHandler handler)
        {
            eCloseEventHandler += handler;
        }

        public void AddAboutEventHandler(AboutEventHandler handler)
        {
            eAboutEventHandler += handler;
        }

        public void AddRenameEventHandler(RenameEventHandler handler)
        {
            eRenameEventHandler += handler;
        }

        public void FireSelectedEvent(int index)
        {
            // The null check turns a fire with no subscribers into a no-op instead of a
            // NullReferenceException.
            if (null != eSelectedEventHandler)
            {
                // Subscribers run on the caller's thread in the order they were added, and an
                // exception in one stops the rest and passes up to the caller.
                eSelectedEventHandler(index);
            }
        }

        public void FireCreateEvent()
        {
            if (null != eCreateEventHandler)
            {
                // Create and the other argument-free actions follow the selection pattern but pass
                // no data.
                eCreateEventHandler();
            }
        }

        public void FireEditEvent()
        {
            if (null != eEditEventHandler)
            {
                eEditEventHandler();
            }
        }

        public void FireDuplicateEvent()
        {
            if (null != eDuplicateEventHandler)
            {
                eDuplicateEventHandler();
            }
        }

        public void FireDeleteEvent()
        {
            if (null != eDeleteEventHandler)
            {
                eDeleteEventHandler();
            }
        }

        public void FireReportEvent()
        {
            if (null != eReportEventHandler)
            {
                eReportEventHandler();
            }
        }

        public void FireExportEvent()
        {
            if (null != eExportEventHandler)
            {
                eExportEventHandler();
            }
        }

        public void FireImportEvent()
        {
            if (null != eImportEventHandler)
            {
                eImportEventHandler();
            }
        }

        public void FireCloseEvent()
        {
            if (null != eCloseEventHandler)
            {
                eCloseEventHandler();
            }
        }

        public void FireAboutEvent()
        {
            if (null != eAboutEventHandler)
            {
                eAboutEventHandler();
            }
        }

        public void FireRenameEvent()
        {
            // As with every Fire method, this returns with no effect when nothing has subscribed.
            if (null != eRenameEventHandler)
            {
                eRenameEventHandler();
            }
        }
    }
}
