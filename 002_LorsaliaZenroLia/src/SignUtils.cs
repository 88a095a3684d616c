 /*
  * Empty class with only a public parameterless constructor and no members.
  */
 namespace Lorsalia.ZenroLia 
{
    
	public class SignUtils
    {
        public SignUtils()
        {

        }
    }
}
