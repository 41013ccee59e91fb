/*
 * Stores the shared variables that action requests substitute into placeholders. Each has an id, a
 * name, a value and an explanation, and is found or deleted by linear search.
 */
using System.Collections.Generic;

namespace HTTP_Watch
{
    public class PublicPara    {
        public int id=0;

        public string ParaName = "";
        public string ParaValue = "";
        public string ParaExplain = "";

    }

    public class PublicParas : System.Collections.Generic.List<PublicPara>
    {
        public PublicParas()
        {
        }

        public PublicPara FindById(int id)
        {
            foreach (PublicPara pa in this)
            {
                if (pa.id == id)
                {
                    return pa;
                }
            }
            return null;
        }

        /// <summary>
        /// Uses an exact, case-sensitive comparison; the first match wins, and null means no
        /// variable has that name.
        /// </summary>
        public PublicPara FindByParaName(string ParaName)
        {
            foreach (PublicPara pa in this)
            {
                if (pa.ParaName == ParaName)
                {
                    return pa;
                }
            }
            return null;
        }

        /// <summary>
        /// Removes only the first match and returns right away, so the loop never continues over a
        /// changed list.
        /// </summary>
        public bool DeleteById(int id)
        {
            foreach (PublicPara pa in this)
            {
                if (pa.id == id)
                {
                    this.Remove(pa);
                    return true;
                }
            }
            return false;
        }
    }
}
