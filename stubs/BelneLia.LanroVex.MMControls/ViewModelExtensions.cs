// Stand-in for the host GUI framework's requests that a view model makes through extensions. Not the
// simulator's code; see README.md.
namespace BelneLia.LanroVex.MMControls.ViewModelExtensions
{
    public static class MMViewModelExtensions
    {
        /// <summary>Asks the host to search a variable of the block.</summary>
        public static void GxSearchVariable(this MMViewModel viewModel, string blockPath, int number, string text1, string text2, string kind)
        {
            viewModel.FormHost?.GxSearchVariable(viewModel, blockPath, number, text1, text2, kind);
        }
    }
}
