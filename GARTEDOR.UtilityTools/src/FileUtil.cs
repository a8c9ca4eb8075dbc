/*
 * Builds ArrayList listings of a folder's subfolders and files. Directories feeds a DevExpress
 * master-detail grid through IRelationList: for each row, relation 0 opens a nested Directories of
 * that row's path and relation 1 opens a Files list. Either relation gives null when its listing
 * is empty, so that row does not expand. FileCollection lists one folder for browsing, with an
 * optional Up entry, then folders, then files, and rebuilds whenever FilePath changes.
 * MyFileAttributes turns attribute flags into a short code.
 */
using System;
using System.IO;
using System.Collections;
using DevExpress.Data;

namespace GARTEDOR.UtilityTools {

    /// <summary>
    /// Generic delegates taking two to four arguments and returning nothing.
    /// </summary>
    public delegate void Action<T1, T2>( T1 arg1, T2 arg2 );
    public delegate void Action<T1, T2, T3>( T1 arg1, T2 arg2, T3 arg3 );
    public delegate void Action<T1, T2, T3, T4>( T1 arg1, T2 arg2, T3 arg3, T4 arg4 );

    public enum FileCollectionItemType {
        Up = 0,
        File = 1,
        Directory = 2
    }

    public class Directories : ArrayList, IRelationList {

        public Directories( string root ) {
            DirectoryInfo dir = new DirectoryInfo( root );//根据root路径，本质应该是个文件夹，如果不是，后面的判断exists为false也不会进入
            if( dir.Exists ) {
                //该文件夹下子目录和文件都找到了
                string[] sdirs = Directory.GetDirectories( root );
                string[] sfiles = Directory.GetFiles( root );

                for( int i = 0; i < sdirs.Length ; i++ ) {
                    Add( new DirectoryUtil( i, sdirs[i] ) );
				}
				// This loop starts its counter again at 0, so a file can carry the same index
				// value as a folder listed before it.
				for( int i = 0 ; i < sfiles.Length ; i++ )
				{
					Add( new DirectoryUtil( i, sfiles[i] ) );
				}
            }
        }

        string IRelationList.GetRelationName( int index, int relationIndex ) {
            // Relation 0 is labelled as folders and every other relation index as files, matching
            // the two relations GetDetailList builds.
            return (relationIndex == 0) ? "文件目录" : "文件";
           }
		
        int IRelationList.RelationCount {
            get { return 2; }
        }

        bool IRelationList.IsMasterRowEmpty( int index, int relationIndex ) {
            // Whether the row counts as empty is left to the item's own MasterDetail answer for
            // this relation.
            return this[index].MasterDetail( relationIndex );
		}

        IList IRelationList.GetDetailList( int index, int relationIndex ) {
            IList name;
            string path = this[index].FullName;
            if( relationIndex == 0 )
                name = new Directories( path );
            else
                name = new Files( path );
            return name.Count > 0 ? name : null;//大概意思判断如果路径下没有找到相关子目录或文件，则返回null，不展开
		}

        public virtual new DirectoryUtil this[int index] {
            get { return (DirectoryUtil)base[index]; }
        }
    }


    public class Files : ArrayList {

        public Files( string dir ) {
            string[] rootFiles = Directory.GetFiles( dir );
            for( int i = 0 ; i < rootFiles.Length ; i++ )
                Add( new FileInfoUtil( rootFiles[i] ) );
        }
    }

    internal class MyFileAttributes {

        internal static string StringFileAttributes( FileAttributes fa ) {
            string str = "";
            if( ( fa & FileAttributes.Archive ) != 0 )
                str += "-A";
            if( ( fa & FileAttributes.Compressed ) != 0 )
                str += "-C";
            if( ( fa & FileAttributes.Device ) != 0 )
                str += "-N";
            if( ( fa & FileAttributes.Hidden ) != 0 )
                str += "-H";
            if( ( fa & FileAttributes.ReadOnly ) != 0 )
                str += "-RO";
            if( ( fa & FileAttributes.System ) != 0 )
                str += "-S";
            if( ( fa & FileAttributes.Temporary ) != 0 )
                str += "-Tmp";
            // A dash is always appended, so Hidden plus ReadOnly gives "-H-RO-" and no matching
            // flags gives "-".
            str += "-";
            return str;
        }
    }

    internal class FileCollection : ArrayList {//这个结构就是分类文件，衍生资料为文件目录，标准，文件

		private string ffilePath;//顶级目录
        public FileCollection( string ffilePath ) {
            FilePath = ffilePath;
        }

        public string FilePath {
            get { return ffilePath; }
            set {
                // The list is rebuilt only when the path actually changes. On construction the
                // field starts out null, so the first non-null path always triggers a listing.
                if( FilePath == value )
					return;
				Clear();
                ffilePath = value;
                // A drive root such as "C:\" has an empty file name, so no Up entry is added
                // there.
                if( Path.GetFileName( value ) != string.Empty )
                    Add( new FileCollectionItem( FileCollectionItemType.Up, value ) );//这个状态设置乖乖点击返回的
				try {
                    string[] dirs = Directory.GetDirectories( ffilePath );
                    for( int i = 0 ; i < dirs.Length ; i++ )
                        Add( new FileCollectionItem( FileCollectionItemType.Directory, dirs[i] ) );

					string[] files = Directory.GetFiles( ffilePath );
					for (int j = 0; j < files.Length; j++)
						Add(new FileCollectionItem(FileCollectionItemType.File, files[j]));
				}
				catch {
                }
            }
        }

        /// <summary>
        /// Reads through "as", so a stored object of another type comes back as null.
        /// </summary>
        public new FileCollectionItem this[int index] {
            get { return base[index] as FileCollectionItem; }
        }

        /// <summary>
        /// Uses an exact, case-sensitive match on FullName and returns -1 when nothing matches.
        /// </summary>
        public int IndexOf( string path ) {
            for( int i = 0 ; i < Count ; i++ )
                if( path.Equals( this[i].FullName ) )
                    return i;
            return -1;
        }
    }
}
