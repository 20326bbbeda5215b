using System;

namespace Remote.Model
{
    /// <summary>
    /// Binary serialization stores the private fields _id and _name. Renaming them breaks reading
    /// data written before the rename.
    /// </summary>
    [Serializable]
    public class Category
    {
        private int _id;
        /// <summary>
        /// The public parameterless constructor lets Category be created empty and filled through
        /// its setters.
        /// </summary>
        public Category()
        {
        }
        public int id
        {
            get { return _id; }
            set { this._id = value; }
        }
        private string _name;

        /// <summary>
        /// 类别名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { this._name = value; }
        }


    }
}
