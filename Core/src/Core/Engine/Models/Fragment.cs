/*
 * Pairs one piece of split sentence text with a boolean flag.
 */
namespace Core.Engine.Models
{
    public class Fragment
    {
        public bool PostDialogueFragment { get; set; }
        public string Text { get; set; }
    }
}
