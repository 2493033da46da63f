/*
 * Wraps one error entry as a table row and turns its priority, function type and error code into
 * display text. Main supplies the icon for the row's priority.
 */
using System.Drawing;

namespace WeldaVo.GUI {

    public class TableError {
        private Main main;

        public Constants.ErrorPriority priority;
        public Constants.ErrorFunctionType type;

        public Constants.ErrorType error;

        public TableError(Main main) {
            this.main = main;
        }

        public Image Icon => main.imageComponentsStatus(priority.ToString());

        public string Status => Constants_DNT.ToText(priority);

        public string Type => Constants_DNT.ToText(type);

        public string Description => Constants_DNT.ToText(error);
    }
}
