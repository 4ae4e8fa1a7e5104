/*
 * Shows the keyword list of an analysis rule in a popup and loads it off the UI thread. The
 * constructor takes the expected keyword count from the record, shows the loading panel and queues
 * DoLoadMAnalysisInfo on the thread pool. That worker keeps passing a rule description to
 * RefreshKeyWordsUI, fetching the rule again every three seconds, until the method accepts one and
 * fills the text editor through the dispatcher. The accepted description is then written into the
 * shared Manager.DataManager.MRecordRuleDatas cache, and the loading panel is hidden whatever
 * happened.
 */
using ClientSession;
using Privonex.Compete.Common.CommonEnum;
using Privonex.Compete.Common.CommonModel;
using Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using InvokeHelper = Privonex.Platform.Domain.Common.InvokeHelper;

namespace Privonex.Compete.Client.Views.Component
{
    /// <summary>
    /// LookKeyWord.xaml 的交互逻辑
    /// </summary>
    public partial class LookKeyWord : Privonex.Compete.Client.ExControls.Windows.PopupWindow
    {
        /// <summary>
        /// Expected keyword count from the record; zero means any non-empty keyword list is
        /// accepted.
        /// </summary>
        int _keyWordCount;

        public MAnalysisDescribe _mAnalysisDes;
        public LookKeyWord(MRecord mRecord,MAnalysisDescribe mAnalysisDes)
        {
            InitializeComponent();
            _keyWordCount = mRecord.KeywordCount;
            Stack_Loading.Visibility = Visibility.Visible;
            Button_Cancel.Click += (a,b)=> {
                try
                {
                    Close();
                }
                catch (Exception ex)
                {
                    LogContext.GetDefaultParent().Print.Error("修改共享盘",ex);
                }
            };
            _mAnalysisDes = mAnalysisDes;
           
            // Loading runs on a pool thread because the retry loop sleeps and may repeat many
            // times.
            ThreadPool.QueueUserWorkItem(DoLoadMAnalysisInfo);
        }


        /// <summary>
        /// 刷新关键词界面
        /// </summary>
        /// <param name="mAnalysisDescribe"></param>
        /// <returns></returns>
        bool RefreshKeyWordsUI(MAnalysisDescribe mAnalysisDescribe)
        {
            // A null description or an empty keyword list skips the display and goes to the cache
            // fallback below.
            if (mAnalysisDescribe != null && mAnalysisDescribe.Keywords.Count>0)
            {
                // A count mismatch returns false so the caller fetches the rule again; e.g. a
                // record count of 5 against 4 keywords is rejected.
                if (_keyWordCount != 0 && mAnalysisDescribe.Keywords.Count != _keyWordCount)
                {
                    return false;
                }

                var words = new List<string>();
                foreach (var keyWord in mAnalysisDescribe.Keywords)
                {
                    words.Add(keyWord.keyword);
                }
                // The UI is updated through the dispatcher because this method is called from the
                // pool thread.
                InvokeHelper.BeginInvoke(SessionManager.ParentWindow, ()=> {
                    TextEditor_Words.Text = string.Join(Environment.NewLine,words);
                    TextBlock_Count.Text = words.Count().ToString();
                },System.Windows.Threading.DispatcherPriority.Normal,"");
                
                return true;//最上层的了
            }
            // Fallback: a cached rule whose keyword count matches lends its keywords to
            // _mAnalysisDes, but false is still returned, so the loop runs another pass.
            if(Manager.DataManager.MRecordRuleDatas.ContainsKey(_mAnalysisDes.ID) &&
                Manager.DataManager.MRecordRuleDatas[_mAnalysisDes.ID].Keywords.Count == _keyWordCount)
            {
                //复制沿用上层的元数据
                _mAnalysisDes.Keywords = Manager.DataManager.MRecordRuleDatas[_mAnalysisDes.ID].Keywords;
            }
            return false;
        }

        private void DoLoadMAnalysisInfo(object state)
        {
            try
            {
                var temp = _mAnalysisDes;
                // The loop ends only when a description is accepted or an exception reaches the
                // catch, such as temp.ID on a null result from the cast.
                while (!RefreshKeyWordsUI(temp))
                {
                    temp = Manager.DataManager.GetReocrdRule(new object[] { temp.ID }) as MAnalysisDescribe;//防止这个测试或者频道的规则改变了
                    Thread.Sleep(3000);//3秒钟少获取一次
                }
                _mAnalysisDes = temp;
                // The accepted description replaces any cached entry for the same ID.
                if (Manager.DataManager.MRecordRuleDatas.ContainsKey(_mAnalysisDes.ID))
                {
                    Manager.DataManager.MRecordRuleDatas[_mAnalysisDes.ID] = _mAnalysisDes;
                }
                else
                {
                    Manager.DataManager.MRecordRuleDatas.TryAdd(_mAnalysisDes.ID, _mAnalysisDes);
                }
            }
            catch(Exception ex)
            {
                LogContext.GetDefaultParent().Print.Error("获取关键词失败："+ex.Message);
            }
            finally
            {
                // Runs in finally, so the loading panel is hidden after both success and failure.
                InvokeHelper.Invoke(SessionManager.ParentWindow, () =>
                {
                    Stack_Loading.Visibility = Visibility.Collapsed;
                },"",0);
            }
        }
    }
}
