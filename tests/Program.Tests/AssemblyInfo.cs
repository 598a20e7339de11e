// The tests share AppDomain settings and open WinForms dialogs: they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
