/*
 * Carries header text, which DisplayViewCommand sets to "Module 1".
 */
namespace Module1.ViewModels
{
    public class Module1ViewModel
    {
        public string Header { get; set; }
    }
}
