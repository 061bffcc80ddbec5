/*
 * Loads the main menu list from the system service and binds it through a paged view as this
 * control's DataContext, then sends DataForm saves and deletes back to the same service. Each call
 * creates a new SvcSystemClient, attaches its Completed handler and then starts the async
 * operation, so every result arrives in a handler. The load reply fills _list, which becomes an
 * empty collection when the call fails, returns a nonzero code or returns no list. Save and delete
 * replies show a message box on error and call CancelEdit on the form on success.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using System.Windows.Data;
using RalraTro.SilverlightFrontend.SvcSystem;
using System.ComponentModel;


namespace RalraTro.SilverlightFrontend.SystemControl
{
    public partial class MenuAdmin : UserControl
    {
        //To populate main menu collection
        ObservableCollection<DaoMainMenu> _list = null;

        public MenuAdmin()
        {
            InitializeComponent();
            // DataContext is set only when the reply arrives, so the form shows nothing until
            // then.
            PopulateGrid();
        }

        private void PopulateGrid()
        {
            SvcSystemClient proxy = new SvcSystemClient();
            // The handler is attached before the async call starts, so the reply has somewhere to
            // go.
            proxy.GetMainMenuListCompleted += new EventHandler<GetMainMenuListCompletedEventArgs>(proxy_GetMainMenuListCompleted);

            GetMainMenuListInput input = new GetMainMenuListInput();
            proxy.GetMainMenuListAsync(input);
        }

        private void proxy_GetMainMenuListCompleted(object sender, GetMainMenuListCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // On a nonzero ReturnCode the service message is shown and _list stays null, so
                // the empty-list fallback below applies.
                if (e.Result.ReturnCode == 0)
                    _list = e.Result.DaoMainMenu;
                else
                    Util.ShowReturnMessage(this, e.Result.ReturnMessage);
            }

            //If no record returned, create empty list
            if (_list == null) _list = new ObservableCollection<DaoMainMenu>();
            // The view wraps _list itself, so edits made through the form change the objects in
            // that list.
            PagedCollectionView collection = new PagedCollectionView(_list);
            this.DataContext = collection;
            
        }

        private void dtfDetail_EditEnded(object sender, DataFormEditEndedEventArgs e)
        {
        }

        //Save button
        private void dtfDetail_EditEnding(object sender, DataFormEditEndingEventArgs e)
        {
            //Cancel button pressed
            if (e.EditAction == DataFormEditAction.Cancel) return;

            // The request comes from Util.CreateInputInstance and carries the form's current item,
            // the record just edited.
            SaveMainMenuInput input = (SaveMainMenuInput)Util.CreateInputInstance(typeof(SaveMainMenuInput));
            input.DaoMainMenu = (DaoMainMenu)(sender as DataForm).CurrentItem;

            SvcSystemClient proxy = new SvcSystemClient();
            proxy.SaveMainMenuCompleted += new EventHandler<SaveMainMenuCompletedEventArgs>(proxy_SaveMainMenuCompleted);
            proxy.SaveMainMenuAsync(input);
        }

        private void proxy_SaveMainMenuCompleted(object sender, SaveMainMenuCompletedEventArgs e)
        {
            // A transport error is reported first, as it leaves Result unavailable.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            else if (e.Result.ReturnCode == 0)
            {
                dtfDetail.CancelEdit();
            }
            else
            {
                MessageBox.Show(e.Result.ReturnMessage);
            }
        }

        private void dtfDetail_DeletingItem(object sender, CancelEventArgs e)
        {
            // Any answer other than OK sets e.Cancel, which keeps the item in the form and skips
            // the service call.
            MessageBoxResult result = MessageBox.Show("Delete record ?", "Confirm", MessageBoxButton.OKCancel);
            if (result != MessageBoxResult.OK)
            {
                e.Cancel = true;
                return;
            }

            DeleteMainMenuInput input = (DeleteMainMenuInput)Util.CreateInputInstance(typeof(DeleteMainMenuInput));
            // The current item is read before the deletion goes on, so the request names the
            // record the user confirmed.
            input.DaoMainMenu = (DaoMainMenu)(sender as DataForm).CurrentItem;

            SvcSystemClient proxy = new SvcSystemClient();
            proxy.DeleteMainMenuCompleted += new EventHandler<DeleteMainMenuCompletedEventArgs>(proxy_DeleteMainMenuCompleted);
            proxy.DeleteMainMenuAsync(input);            
        }

        private void proxy_DeleteMainMenuCompleted(object sender, DeleteMainMenuCompletedEventArgs e)
        {
            // As with a save reply, a transport error is checked first, then ReturnCode, with
            // ReturnMessage shown when it is nonzero.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            else if (e.Result.ReturnCode == 0)
            {
                dtfDetail.CancelEdit();
            }
            else
            {
                MessageBox.Show(e.Result.ReturnMessage);
            }
        }
    }
}
