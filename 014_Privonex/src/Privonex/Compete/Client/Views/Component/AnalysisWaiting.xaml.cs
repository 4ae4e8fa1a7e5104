/*
 * Builds the waiting notice for an analysis, with an estimate that runs from a tenth of the given
 * time span to the whole span, in minutes.
 */
using Privonex.Compete.Client.ExControls.Windows;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Privonex.Compete.Client.Views.Component
{
    public partial class AnalysisWaiting : UserControl
    {

        public AnalysisWaiting(TimeSpan timeSpan)
        {
            InitializeComponent();

            // Example: a span of 50 minutes shows 5-50.
            int iMin = Convert.ToInt32(timeSpan.TotalMinutes * 0.1f);
            int iMax = Convert.ToInt32(timeSpan.TotalMinutes);

            TextBlock_WaitTime.Text = $"分析时间预计{iMin}-{iMax}分钟，分析完成后会自动通知您，请耐心等候";


        }



    }
}
