/*
 * Holds the list of actions and finds or removes one by id; lookups return the first match in list
 * order, or null.
 */
namespace HTTP_Watch
{
    public class actions : System.Collections.Generic.List<action>
    {
        public actions()
        {
        }

        public action FindById(int id)
        {
            foreach (action _action in this)
            {
                if (_action.id == id)
                {
                    return _action;
                }
            }
            return null;
        }

        /// <summary>
        /// Removes only the first matching action and returns at once, so the list changes only as
        /// iteration ends.
        /// </summary>
        public bool DeleteById(int id)
        {
            foreach (action _action in this)
            {
                if (_action.id == id)
                {
                    this.Remove(_action);
                    return true;
                }
            }
            return false;
        }
    }
}
