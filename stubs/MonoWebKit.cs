// Stand-in page engine for Mono's WebBrowser, which has no engine on these machines.
// Mono.WebBrowser's Manager loads this assembly, mono-webkit.dll, and creates
// Mono.WebKit.WebBrowser when the environment holds MONO_BROWSER_ENGINE=webkit.
// It draws and downloads nothing: it keeps each browser's history of addresses and raises
// LoadStarted, ProgressChanged and LoadCommited for the address it goes to, from which
// Mono's WebBrowser sets Url and raises Navigating, ProgressChanged and Navigated.
// The members Mono's WebBrowser does not call do nothing.
using System;
using System.Collections.Generic;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

#pragma warning disable 0067

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation
    {
        private List<string> history = new List<string>();
        private int current = -1;

        public bool Load(IntPtr handle, int width, int height)
        {
            return true;
        }

        public void Shutdown() { }
        public void Activate() { }
        public void Deactivate() { }
        public void Resize(int width, int height) { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void ExecuteScript(string script) { }
        public void Render(byte[] data) { }
        public void Render(string html) { }
        public void Render(string html, string uri, string contentType) { }

        public bool Initialized
        {
            get { return true; }
        }

        public IDocument Document
        {
            get { return null; }
        }

        public IWindow Window
        {
            get { return null; }
        }

        public bool Offline { get; set; }

        public INavigation Navigation
        {
            get { return this; }
        }

        public event AlertEventHandler Alert;
        public event ContextMenuEventHandler ContextMenuShown;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event EventHandler Focus;
        public event NodeEventHandler KeyDown;
        public event NodeEventHandler KeyPress;
        public event NodeEventHandler KeyUp;
        public event LoadCommitedEventHandler LoadCommited;
        public event LoadFinishedEventHandler LoadFinished;
        public event LoadStartedEventHandler LoadStarted;
        public event NodeEventHandler MouseClick;
        public event NodeEventHandler MouseDoubleClick;
        public event NodeEventHandler MouseDown;
        public event NodeEventHandler MouseEnter;
        public event NodeEventHandler MouseLeave;
        public event NodeEventHandler MouseMove;
        public event NodeEventHandler MouseUp;
        public event NavigationRequestedEventHandler NavigationRequested;
        public event ProgressChangedEventHandler ProgressChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event StatusChangedEventHandler StatusChanged;

        // -- INavigation: the history --

        public bool CanGoBack
        {
            get { return this.current > 0; }
        }

        public bool CanGoForward
        {
            get { return this.current < this.history.Count - 1; }
        }

        public int HistoryCount
        {
            get { return this.history.Count; }
        }

        public void Go(string url)
        {
            this.Go(url, LoadFlags.None);
        }

        public void Go(string url, LoadFlags flags)
        {
            if (this.Start(url))
            {
                this.history.RemoveRange(this.current + 1, this.history.Count - this.current - 1);
                this.history.Add(url);
                this.current = this.history.Count - 1;
                this.Commit(url);
            }
        }

        public void Go(int index)
        {
            this.Go(index, false);
        }

        public void Go(int index, bool relative)
        {
            int target = relative ? this.current + index : index;
            if (target >= 0 && target < this.history.Count)
            {
                this.Show(target);
            }
        }

        public bool Back()
        {
            if (!this.CanGoBack)
            {
                return false;
            }
            this.Show(this.current - 1);
            return true;
        }

        public bool Forward()
        {
            if (!this.CanGoForward)
            {
                return false;
            }
            this.Show(this.current + 1);
            return true;
        }

        public void Reload()
        {
            this.Reload(ReloadOption.None);
        }

        public void Reload(ReloadOption option)
        {
            if (this.current >= 0)
            {
                this.Show(this.current);
            }
        }

        public void Home() { }
        public void Stop() { }

        private void Show(int index)
        {
            if (this.Start(this.history[index]))
            {
                this.current = index;
                this.Commit(this.history[index]);
            }
        }

        private bool Start(string url)
        {
            LoadStartedEventArgs started = new LoadStartedEventArgs(url, "");
            if (this.LoadStarted != null)
            {
                this.LoadStarted(this, started);
            }
            return !started.Cancel;
        }

        private void Commit(string url)
        {
            if (this.ProgressChanged != null)
            {
                this.ProgressChanged(this, new ProgressChangedEventArgs(100, 100));
            }
            if (this.LoadCommited != null)
            {
                this.LoadCommited(this, new LoadCommitedEventArgs(url));
            }
        }
    }
}
