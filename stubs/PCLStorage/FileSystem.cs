// Stand-in for PCLStorage: files and folders on System.IO; local storage is the app-data folder.
using System.IO;
using System.Threading.Tasks;

namespace PCLStorage
{
    /// <summary>
    /// Maps the PCLStorage file calls onto System.IO, with local storage in the Xamarin.Essentials
    /// app-data folder; each call does its work at once and hands back a task that has already
    /// completed.
    /// </summary>
    public enum FileAccess
    {
        Read,
        ReadAndWrite
    }

    public interface IFile
    {
        Task<Stream> OpenAsync(FileAccess fileAccess);
        Task DeleteAsync();
    }

    public interface IFolder
    {
        Task<IFile> GetFileAsync(string name);
    }

    public class FileSystem
    {
        public static FileSystem Current { get; } = new FileSystem();

        public IFolder LocalStorage => new Folder(Xamarin.Essentials.FileSystem.AppDataDirectory);

        public Task<IFile> GetFileFromPathAsync(string path) =>
            Task.FromResult<IFile>(File.Exists(path) ? new PathFile(path) : null);

        class Folder : IFolder
        {
            readonly string _path;

            public Folder(string path) { _path = path; }

            public Task<IFile> GetFileAsync(string name)
            {
                var path = Path.Combine(_path, name);
                if (!File.Exists(path))
                    throw new FileNotFoundException("File does not exist: " + path, path);
                return Task.FromResult<IFile>(new PathFile(path));
            }
        }

        class PathFile : IFile
        {
            readonly string _path;

            public PathFile(string path) { _path = path; }

            public Task<Stream> OpenAsync(FileAccess fileAccess) =>
                Task.FromResult<Stream>(fileAccess == FileAccess.Read
                    ? File.OpenRead(_path)
                    : File.Open(_path, FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite));

            public Task DeleteAsync()
            {
                File.Delete(_path);
                return Task.CompletedTask;
            }
        }
    }
}
