using System;

namespace QueueExample
{
    // Определяем структуру для представления очереди
    public struct Queue
    {
        /// <summary>
        /// front and rear are 1-based positions, and position k is stored at data[k - 1].
        /// </summary>
        public int[] data; // Массив для хранения элементов очереди
        public int front; // Индекс начала очереди
        public int rear; // Индекс конца очереди

        /// <summary>
        /// Allocates only once, so repeated calls keep the existing elements.
        /// </summary>
        public void EnsureData()
        {
            if (data == null)
                data = new int[QueueExample.MaxSize];
        }
    }

    public class QueueExample
    {
        // Определяем максимальный размер очереди
        public const int MaxSize = 100;

        /// <summary>
        /// Queue is a struct, so every method takes it by ref; working on a copy would lose the
        /// front and rear updates.
        /// </summary>
        public static Queue q; // Создаем переменную для очереди
        public static int choice; // Выбор действия пользователя
        public static int value; // Значение для добавления или удаления

        // Функция инициализации очереди
        public static void InitializeQueue(ref Queue q)
        {
            // front = rear + 1 means empty. The array is not cleared, and old values outside
            // front..rear are never shown.
            q.front = 1; // Устанавливаем начало очереди на индекс 1
            q.rear = 0; // Устанавливаем конец очереди на индекс 0
        }

        // Функция проверки, пуста ли очередь
        public static bool IsEmpty(ref Queue q)
        {
            return q.rear < q.front; // Очередь считается пустой, если конец меньше начала
        }

        // Функция проверки, заполнена ли очередь
        public static bool IsFull(ref Queue q)
        {
            // Slots are never reused: after MaxSize enqueues the queue stays full even if every
            // element was dequeued.
            return q.rear == MaxSize; // Очередь считается заполненной, если конец достиг MaxSize
        }

        // Процедура добавления элемента в очередь
        public static void Enqueue(ref Queue q, int x)
        {
            if (IsFull(ref q))
                Console.WriteLine("Очередь полна, невозможно добавить элемент."); // Выводим сообщение, если очередь полна
            else
            {
                // Example: from empty, enqueueing 5 then 7 gives rear = 2, data[0] = 5, data[1] =
                // 7.
                q.rear = q.rear + 1; // Перемещаем конец очереди на следующую позицию
                q.data[q.rear - 1] = x; // Заполняем последнюю позицию значением
            }
        }

        // Функция удаления элемента из очереди
        public static int Dequeue(ref Queue q)
        {
            int result;
            if (IsEmpty(ref q))
            {
                Console.WriteLine("Очередь пуста, невозможно удалить элемент."); // Выводим сообщение, если очередь пуста
                result = -1; // Возвращаем -1, так как значения очереди не могут быть отрицательными
            }
            else
            {
                result = q.data[q.front - 1]; // Возвращаем элемент в начале очереди
                // Continuing the example, the first Dequeue returns 5 and leaves front = 2, rear =
                // 2.
                q.front = q.front + 1; // Перемещаем начало очереди на следующую позицию
            }
            return result;
        }

        // Процедура отображения содержимого очереди
        public static void DisplayQueue(ref Queue q)
        {
            int i; // Переменная цикла
            if (IsEmpty(ref q))
                Console.WriteLine("Очередь пуста."); // Выводим сообщение, если очередь пуста
            else
            {
                Console.WriteLine("Элементы в очереди:");
                i = q.front;
                while (i <= q.rear)
                { // Перебираем элементы от начала до конца очереди
                    Console.Write(q.data[i - 1] + " "); // Выводим элемент
                    i = i + 1; // Переходим к следующей позиции
                }
                Console.WriteLine(); // Завершаем строку
            }
        }

        // Читаем целое число и отбрасываем остаток строки; строки, где первое слово не число, пропускаем
        private static int ReadInteger()
        {
            string line;
            int result;
            // Blank lines and lines whose first word is not an int are read again, and "12 abc"
            // yields 12. End of input throws, which ends RunMenu.
            do
            {
                line = Console.ReadLine();
                if (line == null)
                    throw new System.IO.EndOfStreamException();
            } while (line.Trim().Length == 0
                || !int.TryParse(line.Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)[0], out result));
            return result;
        }

        // Основной метод программы
        public static void RunMenu()
        {
            // This resets the indices only; the array comes from EnsureStorage.
            InitializeQueue(ref q); // Инициализируем очередь

            do
            {
                // Выводим меню
                Console.WriteLine("Меню:");
                Console.WriteLine("1. Добавить элемент в очередь (Enqueue)");
                Console.WriteLine("2. Удалить элемент из очереди (Dequeue)");
                Console.WriteLine("3. Показать элементы очереди");
                Console.WriteLine("4. Выход");
                Console.WriteLine("Выберите опцию (1-4): ");

                // Читаем выбор пользователя
                choice = ReadInteger();

                // Any other number just shows the menu again.
                switch (choice)
                {
                    case 1:
                        Console.WriteLine("Введите значение для добавления в очередь:");
                        value = ReadInteger();
                        Enqueue(ref q, value); // Добавляем элемент в очередь
                        break;
                    case 2:
                        value = Dequeue(ref q); // Удаляем элемент из очереди
                        if (value != -1)
                            Console.WriteLine("Удаленный элемент: " + value); // Выводим удаленный элемент, если он не -1
                        break;
                    case 3:
                        DisplayQueue(ref q); // Отображаем содержимое очереди
                        break;
                }
            } while (choice != 4); // Повторяем до тех пор, пока пользователь не выберет 4 (выход)
        }

        public static void EnsureStorage()
        {
            q.EnsureData();
        }
    }
}
