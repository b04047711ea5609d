using System;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Progress window shown while the GM tools fill their loaders from the data folder at start.
    /// </summary>
    public partial class frmLoadAdversary : DpiForm
    {
        public frmLoadAdversary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads the characters and groups, then the adversaries (which add the player
        /// characters), encounters, stock vehicles and reports, in that order since each of the
        /// later loaders links to the earlier ones. The window shows which list is loading and
        /// how far it has come, and closes when all are done.
        /// </summary>
        public void LoadAdversaries(CharData data, AdvListLoader advLoad, EncListLoader encLoad, GroupListLoader grLoad, VehListLoader vehLoad, ReportLoader repLoad)
        {
            PrepareForm();
            Show();
            Application.DoEvents();

            grLoad.LoadProgress += Loader_LoadProgress;
            advLoad.LoadProgress += Loader_LoadProgress;
            encLoad.LoadProgress += Loader_LoadProgress;
            vehLoad.LoadProgress += Loader_LoadProgress;
            repLoad.LoadProgress += Loader_LoadProgress;
            try
            {
                grLoad.Reload();
                advLoad.Reload();
                encLoad.Reload();
                vehLoad.Reload();
                repLoad.Reload();
            }
            finally
            {
                grLoad.LoadProgress -= Loader_LoadProgress;
                advLoad.LoadProgress -= Loader_LoadProgress;
                encLoad.LoadProgress -= Loader_LoadProgress;
                vehLoad.LoadProgress -= Loader_LoadProgress;
                repLoad.LoadProgress -= Loader_LoadProgress;
                Close();
            }
        }

        private void Loader_LoadProgress(object sender, LoadProgressEventArgs e)
        {
            lblLoading.Text = tr("Loading", "Loading {0}...", e.WhatLoading);
            lblCount.Text = tr("Count", "{0} of {1}", e.NumLoaded, e.TotalCount);
            prgLoad.Maximum = Math.Max(e.TotalCount, 1);
            prgLoad.Value = Math.Min(Math.Max(e.NumLoaded, 0), prgLoad.Maximum);
            Application.DoEvents();
        }
    }
}
