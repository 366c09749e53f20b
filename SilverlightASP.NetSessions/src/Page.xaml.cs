/*
 * Lets a user store a key/value pair in the server session and read a value back by key, through
 * the generated SessionServiceClient. The client is created on Loaded, and both button handlers
 * rely on it; each click starts an async call whose completion handler updates the matching status
 * label.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using SilverlightASP.NetSessions.WebServiceClient;

namespace SilverlightASP.NetSessions
{
    public partial class Page : UserControl
    {
        /// <summary>
        /// Shared by both buttons and both completion handlers.
        /// </summary>
        private SessionServiceClient client = null;
        
        public Page()
        {
            InitializeComponent();
            Loaded += new RoutedEventHandler(Page_Loaded);
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            client = new SessionServiceClient();
            // Handlers are attached once here, so every later async call reports back to them.
            client.SetSessionValueForKeyCompleted += new EventHandler<AsyncCompletedEventArgs>(client_SetSessionValueForKeyCompleted);
            client.GetSessionValueForKeyCompleted += new EventHandler<GetSessionValueForKeyCompletedEventArgs>(client_GetSessionValueForKeyCompleted);
        }

        private void btnAddToSession_Click(object sender, RoutedEventArgs e)
        {
            lblAddToSessionStatus.Text = "Adding value to Session...";
            // The value text is sent as an object; the outcome arrives in
            // client_SetSessionValueForKeyCompleted.
            client.SetSessionValueForKeyAsync(txtAddSessionKey.Text, txtAddSessionValue.Text);
        }

        private void client_SetSessionValueForKeyCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (null != e.Error)
            {
                lblAddToSessionStatus.Text = "Error: " + e.Error.Message;
            }
            else
            {
                lblAddToSessionStatus.Text = "Successfully added.";
            }
        }

        private void btnGetFromSession_Click(object sender, RoutedEventArgs e)
        {
            lblGetFromSessionStatus.Text = "Retrieving session value...";
            client.GetSessionValueForKeyAsync(txtGetSessionKey.Text);
        }

        private void client_GetSessionValueForKeyCompleted(object sender, GetSessionValueForKeyCompletedEventArgs e)
        {
            if (null != e.Error)
            {
                lblGetFromSessionStatus.Text = "Error: " + e.Error.Message;
            }
            else
            {
                // Reading Result rethrows a failed call's error, so Error is checked first; a null
                // Result is treated as a missing key.
                if (null == e.Result)
                {
                    // txtGetSessionValue keeps any earlier value here.
                    lblGetFromSessionStatus.Text = "Session Key does not exist.";
                }
                else
                {
                    txtGetSessionValue.Text = e.Result as String;
                    lblGetFromSessionStatus.Text = "Done";
                }
            }
        }
    }
}
